/*
 * Models the security setup object (class 0x40), with the security policy, suite and both system
 * titles as attributes, plus two methods. Each method's argument comes from a write-only property
 * that must be set before the call: SecurityActivateValue for SecurityActivate,
 * GlobalKeyTransferValue for GlobalKeyTransfer. Both methods go through SecuritySetupAction, which
 * sends the action to the meter. After a successful key transfer it also copies the keys given
 * through GlobalKeyValue into the current port settings.
 */
namespace BraveDor.COSEM.Models
{
    using BraveDor.Common.DeviceSettings;
    using BraveDor.COSEM.Attributes;
    using static BraveDor.Protocol.DLMS.APDU;
    using System;
    using System.Collections.Generic;

    [COSEMClass(ClassID=0x40, Version=0, Description="Security setup")]
    public class COSEMSecuritySetup : COSEMBase
    {
        private SecuritySuite mSecuritySuite;
        private SecurityPolicy mSecurityActivateValue;
        private List<KeyData> mGlobalKeyTransferValue;
        /// <summary>
        /// The policy stays authenticated_encrypted until the attribute is read or set.
        /// </summary>
        private BraveDor.COSEM.SecurityPolicy mSecurityPolicy = BraveDor.COSEM.SecurityPolicy.authenticated_encrypted;
        private string mClientSystemTitle = string.Empty;
        private string mServerSystemTitle = string.Empty;
        /// <summary>
        /// There are three slots. Index 0 holds the unicast key, 1 the broadcast key and 2 the
        /// authentication key, as ModifyCurrentGCMKey reads them.
        /// </summary>
        private string[] mGlobalKeyValue = new string[3];

        [COSEMProperty(4, "Client system title")]
        public string ClientSystemTitle
        {
            get
            {
                return this.mClientSystemTitle;
            }
            set
            {
                this.mClientSystemTitle = value;
            }
        }

        [COSEMProperty(2, "Security policy")]
        public BraveDor.COSEM.SecurityPolicy SecurityPolicy
        {
            get
            {
                return this.mSecurityPolicy;
            }
            set
            {
                this.mSecurityPolicy = value;
            }
        }

        [COSEMProperty(3, "Security suite")]
        public SecuritySuite SecuritySuite
        {
            get
            {
                return this.mSecuritySuite;
            }
            set
            {
                this.mSecuritySuite = value;
            }
        }

        [COSEMProperty(5, "Server system title")]
        public string ServerSystemTitle
        {
            get
            {
                return this.mServerSystemTitle;
            }
            set
            {
                this.mServerSystemTitle = value;
            }
        }

        [COSEMMethod(2, "Global key transfer")]
        public bool GlobalKeyTransfer()
        {
            // This returns false without contacting the meter when GlobalKeyTransferValue has
            // never been set.
            return this.SecuritySetupAction(2, this.mGlobalKeyTransferValue);
        }

        [COSEMMethod(1, "Security activate")]
        public bool SecurityActivate()
        {
            return this.SecuritySetupAction(1, this.mSecurityActivateValue);
        }

        /// <summary>
        /// A key is applied only when its slot holds exactly 32 characters, so an empty or null
        /// slot leaves that key unchanged. The unicast key resets both its FCTx and FCRx fields to
        /// 0, the broadcast key only its FCRx field, and the authentication key resets no counter.
        /// </summary>
        private void ModifyCurrentGCMKey()
        {
            if (this.mGlobalKeyValue[0] != null && this.mGlobalKeyValue[0].Length == 0x20)
            {
                ((DeviceBaseSettings)base.CurrentDLMSPortSettings).SystemGCMAESKeys.GlobalUnicastKey = this.mGlobalKeyValue[0];
                ((DeviceBaseSettings)base.CurrentDLMSPortSettings).SystemGCMAESKeys.Global_unicast_key_FCTx = 0;
                ((DeviceBaseSettings)base.CurrentDLMSPortSettings).SystemGCMAESKeys.Global_unicast_key_FCRx = 0;
            }
            if (this.mGlobalKeyValue[1] != null && this.mGlobalKeyValue[1].Length == 0x20)
            {
                ((DeviceBaseSettings)base.CurrentDLMSPortSettings).SystemGCMAESKeys.GlobalBroadcastKey = this.mGlobalKeyValue[1];
                ((DeviceBaseSettings)base.CurrentDLMSPortSettings).SystemGCMAESKeys.Global_broadcast_key_FCRx = 0;
            }
            if (this.mGlobalKeyValue[2] != null && this.mGlobalKeyValue[2].Length == 0x20)
            {
                ((DeviceBaseSettings)base.CurrentDLMSPortSettings).SystemGCMAESKeys.AuthenticationKey = this.mGlobalKeyValue[2];
            }
        }

        private bool SecuritySetupAction(sbyte pMethodID, object pValue)
        {
            COSEMMethodDescriptor methodDescriptor = new COSEMMethodDescriptor(0x40, base.LogicalName, pMethodID);
            // The null check comes before ActionAttribute, so a missing argument sends no request
            // at all.
            if (pValue == null)
            {
                return false;
            }
            bool retVal = base.ActionAttribute(methodDescriptor, pValue);
            // The local keys are switched only after the meter accepts a global key transfer. Later messages
            // are then protected with the new keys, and a failed action keeps the old ones.
            if (retVal && pMethodID == 2)
            {
                this.ModifyCurrentGCMKey();
            }
            return retVal;
        }

        public BraveDor.COSEM.SecurityPolicy SecurityActivateValue
        {
            set
            {
                this.mSecurityActivateValue = value;
            }
        }

        public List<KeyData> GlobalKeyTransferValue
        {
            set
            {
                this.mGlobalKeyTransferValue = value;
            }
        }

        public string[] GlobalKeyValue
        {
            set
            {
                // An array of any other length is ignored and the previous keys stay. The entries
                // are copied, so later changes to the caller's array do not reach the stored keys.
                if (value.Length == 3)
                {
                    Array.Copy(value, 0, this.mGlobalKeyValue, 0, 3);
                }
            }
        }
    }
}
