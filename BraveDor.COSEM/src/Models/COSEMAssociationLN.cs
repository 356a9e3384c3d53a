using System;
using System.Collections.Generic;
using BraveDor.COSEM.Attributes;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Class for Association LN
    /// </summary>
    [COSEMClass( ClassID = 15, Version = 0, Description = "Association LN" )]
    public class COSEMAssociationLN : COSEMBase, IAssociationLN, ICOSEM
    {
        private List<COSEMObjectElement> mObjectList = new List<COSEMObjectElement>();
        private AssociatedPartnersType mAssociatedPartnersID;
        private ApplicationContextName mApplicationName;
        private XDlmsContextInfo mDlmsContext;
        private AuthenticationMechanismName mMechanismName;
        private string mSecret;
        private AssociationStatus mStatus;

        /// <summary>
        /// List of the objects visible in the association, with their access rights.
        /// </summary>
        [COSEMProperty( 2, "Object list" )]
        public object Object_list
        {
            get { return mObjectList; }
            set
            {
                // Every assignment starts from an empty list, so a value that is null or not an
                // object[] leaves the list empty rather than keeping the previous one.
                mObjectList.Clear();
                if( value == null || value.GetType() != typeof( object[] ) )
                    return;

                object[] entries = ( object[] )value;
                // The association version is looked up first because it decides how each method
                // access entry is decoded further down.
                byte associationVersion = GetAssociationVersion( entries );
                foreach( object entry in entries )
                {
                    // Only array entries are parsed. An entry must have exactly 4 items (class ID,
                    // version, logical name, access rights), and any other length is skipped
                    // without notice.
                    if( entry.GetType().IsArray )
                    {
                        object[] item = ( object[] )entry;
                        if( item.Length == 4 )
                            mObjectList.Add( ParseObjectElement( item, associationVersion ) );
                    }
                }
            }
        }

        /// <summary>
        /// Identifies the client and server partners of the association.
        /// </summary>
        [COSEMProperty( 3, "Associated partners id" )]
        public object Associated_partners_id
        {
            get { return mAssociatedPartnersID; }
            set { mAssociatedPartnersID = ( AssociatedPartnersType )COSEMBase.SetObjectValue( value, mAssociatedPartnersID ); }
        }

        /// <summary>
        /// An identification of the application context.
        /// </summary>
        [COSEMProperty( 4, "Application context name" )]
        public object Application_context_name
        {
            get { return mApplicationName; }
            set { mApplicationName = ( ApplicationContextName )COSEMBase.SetObjectValue( value, mApplicationName ); }
        }

        /// <summary>
        /// An information about the xDLMS context.
        /// </summary>
        [COSEMProperty( 5, "xDLMS context" )]
        public object xDLMS_context
        {
            get { return mDlmsContext; }
            set { mDlmsContext = ( XDlmsContextInfo )COSEMBase.SetObjectValue( value, mDlmsContext ); }
        }

        /// <summary>
        /// The name of the authentication mechanism.
        /// </summary>
        [COSEMProperty( 6, "Mechanism name" )]
        public object Mechanism_name
        {
            get { return mMechanismName; }
            set { mMechanismName = ( AuthenticationMechanismName )COSEMBase.SetObjectValue( value, mMechanismName ); }
        }

        /// <summary>
        /// The secret used within the authentication mechanism.
        /// </summary>
        [COSEMProperty( 7, "Secret" )]
        public string Secret
        {
            get { return mSecret; }
            set { mSecret = value; }
        }

        /// <summary>
        /// The status of the association.
        /// </summary>
        [COSEMProperty( 8, "Status" )]
        public object Status
        {
            get { return mStatus; }
            set
            {
                // Only a boxed byte is accepted. Any other type, including int, leaves the status
                // unchanged.
                if( value is byte )
                    mStatus = ( AssociationStatus )( byte )value;
            }
        }

        /// <summary>
        /// Reads the object list from the meter and stores it in Object_list.
        /// </summary>
        public void GetObjectList()
        {
            COSEMAttributeDescriptor descriptor = new COSEMAttributeDescriptor( 15, LogicalName, 2 );
            // An empty string is passed as the second argument, in the same way as every other
            // read in these models.
            Object_list = base.GetAttribute( descriptor, string.Empty );
        }

        /// <summary>
        /// Reads the value of the specified attribute and returns the value.
        /// </summary>
        /// <param name="pClass">Class ID.</param>
        /// <param name="pLogicalName">Logical Name.</param>
        /// <param name="pID">Index.</param>
        /// <returns>Returns the value of the specified attribute.</returns>
        public object GetAttributeValue( ushort pClass, string pLogicalName, sbyte pID )
        {
            COSEMAttributeDescriptor descriptor = new COSEMAttributeDescriptor( pClass, pLogicalName, pID );
            return base.GetAttribute( descriptor, string.Empty );
        }

        /// <summary>
        /// Returns the version of the association object found in the list, 0 when none is found.
        /// </summary>
        private static byte GetAssociationVersion( object[] pEntries )
        {
            foreach( object entry in pEntries )
            {
                if( entry.GetType().IsArray )
                {
                    object[] item = ( object[] )entry;
                    // Entries are cast straight to ushort and byte, so an array entry holding
                    // other boxed types throws an InvalidCastException here.
                    if( ( ushort )item[0] == 15 )
                        return ( byte )item[1];
                }
            }
            return 0;
        }

        private static COSEMObjectElement ParseObjectElement( object[] pItem, byte pVersion )
        {
            COSEMObjectElement element = new COSEMObjectElement();
            element.ClassID = ( ushort )pItem[0];
            element.Version = ( byte )pItem[1];
            element.LogicalName = pItem[2].ToString();

            AccessRight rights = new AccessRight();
            // When the access rights are not an object[] pair, the element still gets an empty
            // AccessRight, and its item lists stay as AccessRight initialises them.
            if( pItem[3].GetType() == typeof( object[] ) )
            {
                object[] access = ( object[] )pItem[3];
                if( access.Length == 2 )
                {
                    if( access[0] != null && access[0].GetType() == typeof( object[] ) )
                        rights.AttributeAccessItems = ParseAttributeAccess( ( object[] )access[0] );
                    if( access[1] != null && access[1].GetType() == typeof( object[] ) )
                        rights.MethodAccessItems = ParseMethodAccess( ( object[] )access[1], pVersion );
                }
            }
            element.AccessRights = rights;
            return element;
        }

        private static List<AttributeAccessItem> ParseAttributeAccess( object[] pItems )
        {
            List<AttributeAccessItem> list = new List<AttributeAccessItem>();
            // Each descriptor is cast to object[] by the foreach. Only the first two items are
            // read, and any items after them are ignored.
            foreach( object[] descriptor in pItems )
            {
                AttributeAccessItem item = new AttributeAccessItem();
                item.AttributeID = ( sbyte )descriptor[0];
                item.AccessMode = ( AttributeAccessMode )( byte )descriptor[1];
                list.Add( item );
            }
            return list;
        }

        /// <summary>
        /// Version 0 of the association gives the method access as a boolean,
        /// version 1 as an access mode value.
        /// </summary>
        private static List<MethodAccessItem> ParseMethodAccess( object[] pItems, byte pVersion )
        {
            List<MethodAccessItem> list = new List<MethodAccessItem>();
            foreach( object[] descriptor in pItems )
            {
                MethodAccessItem item = new MethodAccessItem();
                // A version other than 0 or 1 leaves MethodID and AccessMode at their defaults,
                // but the item is still added to the list.
                if( pVersion == 0 )
                {
                    item.MethodID = ( sbyte )descriptor[0];
                    // For example, true becomes access and false becomes no_access.
                    item.AccessMode = ( bool )descriptor[1] ? MethodAccessMode.access : MethodAccessMode.no_access;
                }
                else if( pVersion == 1 )
                {
                    item.MethodID = ( sbyte )descriptor[0];
                    item.AccessMode = ( MethodAccessMode )( byte )descriptor[1];
                }
                list.Add( item );
            }
            return list;
        }
    }
}
