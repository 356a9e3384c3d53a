using System;

namespace BraveDor.UI.UIBase
{
    /// <summary>
    /// Marks a control that shows a COSEM group: UIGlobal.GetControls registers it under Name (the
    /// interface name that a .chi group names) with the class ids it shows.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class COSEMControlAttribute : Attribute
    {
        public COSEMControlAttribute(ControlLevel pLevel, string pName, params ushort[] pClassIds)
        {
            Level = pLevel;
            Name = pName;
            ClassIds = pClassIds;
        }

        public ControlLevel Level { get; private set; }

        public string Name { get; private set; }

        public ushort[] ClassIds { get; private set; }
    }
}
