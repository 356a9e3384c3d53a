using System;
using System.Diagnostics;
using System.ComponentModel;
using BraveDor.COSEM.Attributes;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Class for Disconnect Control
    /// </summary>
    [COSEMClass(ClassID = 70, Version = 0, Description = "Disconnect control")]
    public class COSEMDisconnectControl : COSEMBase
    {
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private bool mOutState;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private ControlState mControlState;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private ControlMode mControlMode;

        /// <summary>
        /// Indicates the relay state.
        /// true/1 = connected; false/0 = disconnect.
        /// </summary>
        [COSEMProperty( (sbyte)2, "Out state" )]
        public bool Out_state
        {
            get { return mOutState; }
            set { mOutState = value; }
        }

        /// <summary>
        /// Indicates the load connection state.
        /// </summary>
        [COSEMProperty( (sbyte)3, "Control state" )]
        public ControlState Control_state
        {
            get { return mControlState; }
            set { mControlState = value; }
        }
        
        /// <summary>
        /// Identifies the operation mode of the control state.
        /// </summary>
        [COSEMProperty( (sbyte)4, "Control mode" )]
        public ControlMode Control_mode
        {
            get { return mControlMode; }
            set { mControlMode = value; }
        }
 
        /// <summary>
        /// Clears the output signal. the control state attribute will indicate the
        /// disconnecting, disconnected, or ready_for_reconnection state.
        /// </summary>
        /// <returns></returns>
        [COSEMMethod( (sbyte)1, "Remote disconnect" )]
        public bool RemoteDisconnect()
        {
            return RemoteControl( false );
        }

        /// <summary>
        /// Sets the output signal for reconnecting the load. this action may
        /// only be applied to ready_for_reconnection state and 
        /// it will not work on disconnected state.
        /// </summary>
        /// <returns></returns>
        [COSEMMethod( (sbyte)2, "Remote reconnect" )]
        public bool RemoteReConnect()
        {
            return RemoteControl( true );
        }

        /// <summary>
        /// Refresh the control state.
        /// </summary>
        /// <returns>the current control state.</returns>
        public ControlState Refresh()
        {
            // When the read fails or the value is not a byte, Disconnected is returned.
            ControlState controlState = ControlState.Disconnected;
            COSEMAttributeDescriptor pAttribute = new COSEMAttributeDescriptor( 70, LogicalName, 3 );
            object val = base.GetAttribute( pAttribute, string.Empty );
            if( val != null && val is byte )
                controlState = ( ControlState )Convert.ToByte( val );
            // The association is released after every refresh, so each call opens a new one.
            COSEMRelease( );
            return controlState;
        }

        private bool RemoteControl( bool pReconnect )
        {
            // Method 1 is the disconnect action and method 2 is the reconnect action.
            sbyte id = ( sbyte )( pReconnect ? 2 : 1 );
            COSEMMethodDescriptor pMethod = new COSEMMethodDescriptor( 70, LogicalName, id );
            //The action takes a parameter that is always sent as 0
            return base.ActionAttribute( pMethod, ( sbyte ) 0 );
        }
    }
}
