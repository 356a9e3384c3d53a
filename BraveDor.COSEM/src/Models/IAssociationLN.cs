using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BraveDor.Protocol.DLMS;
using static BraveDor.Protocol.DLMS.APDU;
using BraveDor.COSEM.Attributes;
using BraveDor.Common.DeviceSettings;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Interface for the Association LN class
    /// </summary>
    public interface IAssociationLN
    {
        /// <summary>
        /// List of the objects visible in the association, with their access rights.
        /// </summary>
        object Object_list { get; set; }

        /// <summary>
        /// Identifies the client and server partners of the association.
        /// </summary>
        object Associated_partners_id { get; set; }

        /// <summary>
        /// An identification of the application context.
        /// </summary>
        object Application_context_name { get; set; }

        /// <summary>
        /// An information about the xDLMS context.
        /// </summary>
        object xDLMS_context { get; set; }

        /// <summary>
        /// The name of the authentication mechanism.
        /// </summary>
        object Mechanism_name { get; set; }

        /// <summary>
        /// This secret value is supposed to be used within the authentication mechanism
        /// to identify the partners during the authentication procedure.
        /// </summary>
        string Secret { get; set; }

        /// <summary>
        /// The status of the association.
        /// </summary>
        object Status { get; set; }

        /// <summary>
        /// Reads the object list from the meter and stores it in Object_list.
        /// </summary>
        void GetObjectList();

        /// <summary>
        /// Reads the value of the specified attribute and returns the value.
        /// </summary>
        /// <param name="pClass">Class ID.</param>
        /// <param name="pLogicalName">Logical Name.</param>
        /// <param name="pID">Index.</param>
        /// <returns>Returns the value of the specified attribute.</returns>
        object GetAttributeValue( ushort pClass, string pLogicalName, sbyte pID );
    }
}
