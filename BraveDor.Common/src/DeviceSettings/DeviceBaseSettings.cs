/*
 * Holds per-device settings that the port setting classes inherit: address, passwords, retry
 * count, a stop flag and one GCMAESKeys object. That object carries the ciphering keys,
 * challenges, frame counters and security choices. Outside GCMAESKeys every member is a plain
 * get/set pair over a field with a fixed default. Inside it, some setters ignore null or reset a
 * counter. GCMAESKeys also fills the client-to-server challenge and the dedicated key with random
 * letters and digits from one shared static generator, and Clone gives a member-wise copy.
 */
namespace BraveDor.Common.DeviceSettings
{
    #region

    using System.Diagnostics;

    #endregion

    public class DeviceBaseSettings
    {
        #region Public

        public string DeviceAddress
        {
            get { return mDeviceAddress; }
            set { mDeviceAddress = value; }
        }


        public string DevicePassword
        {
            get { return mDevicePassword; }
            set { mDevicePassword = value; }
        }


        public string ModulePassword
        {
            get { return mModulePassword; }
            set { mModulePassword = value; }
        }

        public int Retries
        {
            get { return mRetries; }
            set { mRetries = value; }
        }

        public bool StopFlag
        {
            get { return mStopFlag; }
            set { mStopFlag = value; }
        }

        /// <summary>
        /// The setter swaps in a whole key set; since GCMAESKeys is a class, other holders of the
        /// old reference keep it, so use Clone when a copy must change on its own.
        /// </summary>
        public GCMAESKeys SystemGCMAESKeys
        {
            get { return mGCMAESKeys; }
            set { mGCMAESKeys = value; }
        }

        #endregion

        #region Private

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string mDeviceAddress = string.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string mDevicePassword = "12345678";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string mModulePassword = "999999";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int mRetries = 3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool mStopFlag = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private GCMAESKeys mGCMAESKeys = new GCMAESKeys();

        #endregion

        #region Nested type: GCMAESKeys

        /// <summary>
        ///     AES GCM密钥参数
        /// </summary>
        public class GCMAESKeys : System.ICloneable
        {
            #region 安全级别 0 1 2

            /// <summary>
            /// SC_AE equals SC_A plus SC_E (16 + 32 = 48), and each alias shares one of the four
            /// values, so ToString on an aliased value may return any of its names.
            /// </summary>
            public enum SC : int
            {
                SC_NONE = 0,
                SC_A = 16,
                SC_E = 32,
                SC_AE = 48,
                // Names the callers use.
                N = SC_NONE, NoSecurity = SC_NONE, None = SC_NONE, A = SC_A, P01 = SC_A, Authentication = SC_A, Key = SC_A,
                E = SC_E, P02 = SC_E, Encryption = SC_E, AE = SC_AE, P03 = SC_AE, Both = SC_AE
            }

            #endregion

            #region 加密安全级别

            public enum SecurityLevel
            {
                NOSEC,
                LLS,
                HLS,
                // Names the callers use.
                None = NOSEC, NoCiphered = NOSEC, Low = LLS, Authentication = LLS,
                AES_GCM_Authenticated = HLS, AuthenticationHighGMAC = HLS, Authenticated = HLS
            }

            private static readonly System.Security.Cryptography.RandomNumberGenerator msRandom =
                new System.Security.Cryptography.RNGCryptoServiceProvider();

            private string mGlobal_broadcast_key;

            private string mGlobal_unicast_key;
            private string mAuthentication_key;

            private string mDedicated_key;

            private string mMaster_key;

            /// <summary>
            ///     ASCII
            /// </summary>
            private string mChallenge_CtoS;

            /// <summary>
            ///     ASCII
            /// </summary>
            private string mChallenge_StoC;

            // 重复使用防止

            public int Global_unicast_key_FCTx; //发送参数

            public int Global_unicast_key_FCRx; //接收参数
            public int Global_broadcast_key_FCRx; //接收参数

            /// <summary>
            /// Set back to 0 by DedicatedKey and RandomDedicated whenever the dedicated key
            /// changes; no code here increments this or the other counters.
            /// </summary>
            public int Dedicated_key_FCx; //专用密钥

            #endregion

            #region 构造

            /// <summary>
            /// Starts with fixed hex key strings, an empty dedicated key, empty challenges, zero
            /// counters, SC_NONE, the LLS level, and both UseDedicated and Pre_established off.
            /// </summary>
            public GCMAESKeys()
            {
                mGlobal_broadcast_key = "0F0E0D0C0B0A09080706050403020100";
                mGlobal_unicast_key = "000102030405060708090A0B0C0D0E0F";
                mAuthentication_key = "D0D1D2D3D4D5D6D7D8D9DADBDCDDDEDF";
                mDedicated_key = "";
                mMaster_key = "00112233445566778899AABBCCDDEEFF";
                mChallenge_CtoS = string.Empty;
                mChallenge_StoC = string.Empty;

                Global_unicast_key_FCTx = 0;
                Global_unicast_key_FCRx = 0;
                Global_broadcast_key_FCRx = 0;

                Dedicated_key_FCx = 0;

                GCM_SC =
                    SC.SC_NONE;
                Client_system_title = "4155580000000000";
                Server_system_title = "4155580000000001";

                Security_level = SecurityLevel.LLS;
                UseDedicated = false;
                Pre_established = false;
            }

            #endregion

            #region AES KEY

            /// <summary>
            ///     全局广播密钥;固定
            /// </summary>
            public string GlobalBroadcastKey
            {
                get { return mGlobal_broadcast_key; }
                set
                {
                    // Null is ignored and the old key stays; any other string, even empty or not
                    // hex, is stored as given.
                    if (value != null)
                    {
                        mGlobal_broadcast_key = value;
                    }
                }
            }

            public string GlobalUnicastKey
            {
                get { return mGlobal_unicast_key; }
                set
                {
                    // Unlike GlobalBroadcastKey, this setter and AuthenticationKey accept null;
                    // the inequality test only skips a redundant store.
                    if (mGlobal_unicast_key != value)
                    {
                        mGlobal_unicast_key = value;
                    }
                }
            }

            public string AuthenticationKey
            {
                get { return mAuthentication_key; }
                set
                {
                    if (mAuthentication_key != value)
                    {
                        mAuthentication_key = value;
                    }
                }
            }

            public string DedicatedKey
            {
                get { return mDedicated_key; }
                set
                {
                    // Only a different value resets Dedicated_key_FCx, so reassigning the current
                    // key keeps the counter.
                    if (mDedicated_key != value)
                    {
                        mDedicated_key = value;
                        Dedicated_key_FCx = 0;
                    }
                }
            }

            /// <summary>
            ///     主密钥;厂家
            /// </summary>
            public string MasterKey
            {
                // No setter, so the master key keeps its constructor value for the object's
                // lifetime.
                get { return mMaster_key; }
            }

            #endregion

            #region LLS密码、HLS挑战值

            public string ChallengeCtoS
            {
                get { return mChallenge_CtoS; }
                // Accepts null, unlike ChallengeStoC; RandomCtoS overwrites this value.
                set { mChallenge_CtoS = value; }
            }


            public string ChallengeStoC
            {
                get { return mChallenge_StoC; }
                set
                {
                    if (value != null)
                    {
                        mChallenge_StoC = value;
                    }
                }
            }

            #endregion

            #region 验证

            /// <summary>
            ///     用于验证 mChallenge_CtoS
            ///     MACs
            /// </summary>
            public string Client_system_title;

            public string Server_system_title;

            public SecurityLevel Security_level;

            public bool UseDedicated;

            /// <summary>
            ///     首次通讯
            ///     Refer:Green Book
            /// </summary>
            public bool Pre_established;

            public SC GCM_SC;

            #endregion

            /// <summary>
            /// Draws 8 characters from digits and letters and stores whatever Helper.BytesToHex
            /// returns for their bytes.
            /// </summary>
            public void RandomCtoS()
            {
                byte len = 8;
                var byteValue = new byte[len];

                for (int i = 0; i < len; i++)
                {
                    byte j = (byte) NextRandom(1, 62);
                    // Maps 1..61 onto ASCII: 1..10 plus 47 gives '0'..'9', 11..36 plus 54 gives
                    // 'A'..'Z', and 37..61 plus 60 gives 'a'..'y'. For example, j = 11 becomes 65,
                    // which is 'A'.
                    if (j < 11)
                    {
                        byteValue[i] = (byte) (j + 47);
                    }
                    else if (j < 37)
                    {
                        byteValue[i] = (byte) (j + 54);
                    }
                    else
                    {
                        byteValue[i] = (byte) (j + 60);
                    }
                }

                mChallenge_CtoS = Helper.BytesToHex(byteValue);
            }

            /// <summary>
            /// Uses the same character draw as RandomCtoS but makes 16 characters, stores them as
            /// the dedicated key and resets Dedicated_key_FCx for the new key.
            /// </summary>
            public void RandomDedicated()
            {
                var byteValue = new byte[16];

                for (int i = 0; i < 16; i++)
                {
                    byte j = (byte) NextRandom(1, 62);
                    if (j < 11)
                    {
                        byteValue[i] = (byte) (j + 47);
                    }
                    else if (j < 37)
                    {
                        byteValue[i] = (byte) (j + 54);
                    }
                    else
                    {
                        byteValue[i] = (byte) (j + 60);
                    }
                }
                mDedicated_key = Helper.BytesToHex(byteValue);
                Dedicated_key_FCx = 0;
            }

            /// <summary>
            /// Returns a value from pMin up to pMax minus one, redrawing bytes so each result is
            /// equally likely. With (1, 62), range is 61 and limit is 256 - 256 % 61 = 244, so
            /// bytes 244..255 are redrawn and each result comes from exactly 4 byte values. Range
            /// must be 1 to 256: zero divides by zero, and above 256 the loop never ends.
            /// </summary>
            private static int NextRandom(int pMin, int pMax)
            {
                int range = pMax - pMin;
                int limit = 256 - (256 % range);
                var buffer = new byte[1];

                do
                {
                    msRandom.GetBytes(buffer);
                } while (buffer[0] >= limit);

                return pMin + buffer[0] % range;
            }

            /// <summary>
            /// A shallow copy suffices because every instance field is a string, int, bool or enum,
            /// so changing the copy leaves the original alone.
            /// </summary>
            public object Clone()
            {
                return MemberwiseClone();
            }
        }
        #endregion
    }
}
