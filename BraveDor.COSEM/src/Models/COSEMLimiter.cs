using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using BraveDor.COSEM.Attributes;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Class for Limiter
    /// </summary>
    [COSEMClass(ClassID = 71, Version = 0, Description = "Limiter")]
    public class COSEMLimiter : COSEMBase
    {
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private ValueDefinition mMonitoredValue;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private object mThresholdActive;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private object mThresholdNormal;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private object mThresholdEmergency;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private uint mUnderDuration;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private uint mOverDuration;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private EmergencyProfile mEmergencyProfile;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private readonly List<ushort> mGroupIDs = new List<ushort>();
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private bool mIsActive;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private Action mActions;

        /// <summary>
        /// This attribute is used to select an object which has to be monitored.
        /// </summary>
        [COSEMProperty( (sbyte)2, "Monitored value" )]
        public object Monitored_value
        {
            get { return mMonitoredValue; }
            set
            {
                // A null value throws here. A raw array must have 3 items (class ID, logical name,
                // attribute index) and overwrites only those fields.
                if( value.GetType().Name == "Object[]" )
                {
                    object[] o = ( object[] )value;
                    if( o.Length == 3 )
                    {
                        mMonitoredValue.class_id = ( ushort )o[0];
                        mMonitoredValue.logical_name = o[1].ToString();
                        mMonitoredValue.attribute_index = ( sbyte )o[2];
                    }
                }
                else if( value.GetType().Name == typeof( ValueDefinition ).Name )
                    mMonitoredValue = ( ValueDefinition )value;
            }
        }

        /// <summary>
        /// This attribute defines the permissible monitored_value.
        /// </summary>
        [COSEMProperty( (sbyte)3, "Threshold active" )]
        public object Threshold_active
        {
            get { return mThresholdActive; }
            set { mThresholdActive = value; }
        }

        /// <summary>
        /// A mechanism within the limiter may change the attribute
        /// “threshold_active” to “threshold_normal” and vice versa.
        /// </summary>
        [COSEMProperty( (sbyte)4, "Threshold normal" )]
        public object Threshold_normal
        {
            get { return mThresholdNormal; }
            set { mThresholdNormal = value; }
        }

        /// <summary>
        /// This attribute indicates the permissible monitored_value during an emergency.
        /// </summary>
        [COSEMProperty( (sbyte)5, "Threshold emergency" )]
        public object Threshold_emergency
        {
            get { return mThresholdEmergency; }
            set { mThresholdEmergency = value; }
        }

        /// <summary>
        /// This attribute defines what period of time the value of monitored_attribute has
        /// to be over “threshold_active” (the greater value of “threshold_normal”, or
        /// “threshold_emergency”) before any action is executed.
        /// </summary>
        [COSEMProperty( (sbyte)6, "Min over threshold duration" )]
        public uint Min_over_threshold_duration
        {
            get { return mOverDuration; }
            set { mOverDuration = value; }
        }

        /// <summary>
        /// This attribute defines what period of time the value of monitored_attribute has
        /// to be under “threshold_active” (the lower value of “threshold_normal” or
        /// “threshold_emergency”) before any action is executed.
        /// </summary>
        [COSEMProperty( (sbyte)7, "Min under threshold duration" )]
        public uint Min_under_threshold_duration
        {
            get { return mUnderDuration; }
            set { mUnderDuration = value; }
        }

        /// <summary>
        /// This attribute holds user defined activation conditions for the emergency profile.
        /// </summary>
        [COSEMProperty( (sbyte)8, "Emergency profile" )]
        public object Emergency_profile
        {
            get { return mEmergencyProfile; }
            set
            {
                // A raw array must have 3 items: profile ID, activation time and duration. The
                // casts need exactly ushort and uint values.
                if( value.GetType().Name == "Object[]" )
                {
                    object[] o = ( object[] )value;
                    if( o.Length == 3 )
                    {
                        mEmergencyProfile.emergency_profile_id = ( ushort )o[0];
                        mEmergencyProfile.emergency_activation_time = o[1].ToString();
                        mEmergencyProfile.emergency_duration = ( uint )o[2];
                    }
                }
                else if( value.GetType().Name == typeof( EmergencyProfile ).Name )
                    mEmergencyProfile = ( EmergencyProfile )value;
            }
        }

        /// <summary>
        /// This attribute specifies to which emergency profile groups the limiter object belongs.
        /// </summary>
        [COSEMProperty( (sbyte)9, "Emergency profile group id list" )]
        public object Emergency_profile_group_id_list
        {
            get { return mGroupIDs; }
            set
            {
                // The raw IDs replace the contents of the existing list. A value of any other
                // type is ignored.
                if( value.GetType().Name == "Object[]" )
                {
                    mGroupIDs.Clear();
                    // The foreach unboxes each item as a ushort, so an item of any other boxed
                    // type throws.
                    foreach( ushort v in ( object[] )value )
                        mGroupIDs.Add( v );
                }
            }
        }

        /// <summary>
        /// This attribute shows the current state of emergency profile.
        /// </summary>
        [COSEMProperty( (sbyte)10, "Emergency profile active" )]
        public bool Emergency_profile_active
        {
            get { return mIsActive; }
            set { mIsActive = value; }
        }

        /// <summary>
        /// Defines a script which shall be executed when the
        /// limitation starts or stops respectively.
        /// </summary>
        [COSEMProperty( (sbyte)11, "Action" )]
        public object Actions
        {
            get { return mActions; }
            set
            {
                if( value.GetType().Name == "Object[]" )
                {
                    object[] o = ( object[] )value;
                    if( o.Length == 2 )
                    {
                        // o[0] holds the over-threshold action and o[1] the under-threshold
                        // action. Each one is a pair of script logical name and selector.
                        object[] t = ( object[] )o[0];
                        if( t.Length == 2 )
                        {
                            mActions.action_over_threshold.script_logical_name = t[0].ToString();
                            mActions.action_over_threshold.script_selector = ( ushort )t[1];
                        }

                        t = ( object[] )o[1];
                        if( t.Length == 2 )
                        {
                            mActions.action_under_threshold.script_logical_name = t[0].ToString();
                            mActions.action_under_threshold.script_selector = ( ushort )t[1];
                        }
                    }
                }
                else if( value.GetType().Name == typeof( Action ).Name )
                    mActions = ( Action )value;
            }
        }
    }
}
