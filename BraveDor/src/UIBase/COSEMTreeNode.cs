/*
 * Builds the checkable nodes of an AdvTree that shows COSEM data as root, path, group, class,
 * object, attribute and method levels. Each node records its level and, depending on that level, a
 * class ID, an attribute or method ID, or an object element, and gets its icon from a
 * level-to-image mapping. Object nodes can fill their own children by reflecting over the model
 * type registered for the element's class ID in COSEMGlobal.COSEMModels. Attribute children come
 * first and method children after, each sorted by ID. Each child's icon is then replaced by one
 * chosen from the element's access rights.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using BraveDor.COSEM;
using BraveDor.COSEM.Attributes;

namespace BraveDor.UI.UIBase
{
    /// <summary>
    /// Depth of a node in the tree; each constructor sets it and it is read only through NodeLevel.
    /// </summary>
    public enum ControlLevel
    {
        ROOT,
        PATH,
        GROUP,
        CLASS,
        OBJECT,
        ATTRIBUTE,
        METHOD
    }
    public class COSEMTreeNode:Node
    {
        /// <summary>
        /// Set only by the class constructor; other nodes keep 0.
        /// </summary>
        ushort mClassID = 0;
        /// <summary>
        /// Attribute and method IDs are set only by the sbyte constructors, so on any other node
        /// they stay 0.
        /// </summary>
        sbyte mAttributeID=0;
        sbyte mMethodID=0;
        ControlLevel mLevel=ControlLevel.OBJECT;
        string mGroupInterface=string.Empty;
        /// <summary>
        /// Starts as an empty element, so Element is non-null even on nodes that never receive one.
        /// </summary>
        COSEMObjectElement mElement = new COSEMObjectElement();

        public COSEMTreeNode():base()
        {
            InitiNode();
        }
        /// <summary>
        /// A name-only node is treated as a path node with image 1.
        /// </summary>
        public COSEMTreeNode(string pName) : base(pName)
        {
            InitiNode();
            mLevel = ControlLevel.PATH;
            ImageIndex = 1;
        }
        public COSEMTreeNode(string pName, ControlLevel pLevel)
        {
            InitiNode();
            Text = pName;
            mLevel = pLevel;

            // Image indexes do not follow the enum order: CLASS uses 4 and OBJECT uses 3.
            switch (pLevel)
            {
                case ControlLevel.ROOT:
                    ImageIndex = 0;
                    break;
                case ControlLevel.PATH:
                    ImageIndex = 1;
                    break;
                case ControlLevel.GROUP:
                    ImageIndex = 2;
                    break;
                case ControlLevel.CLASS:
                    ImageIndex = 4;
                    break;
                case ControlLevel.OBJECT:
                    ImageIndex = 3;
                    break;
                case ControlLevel.ATTRIBUTE:
                    ImageIndex = 5;
                    break;
                case ControlLevel.METHOD:
                    ImageIndex = 8;
                    break;
                default:
                    ImageIndex = 0;
                    break;
            }
        }
        public COSEMTreeNode(ushort pClassID, string pName)
        {
            InitiNode();
            mLevel =  ControlLevel.CLASS;
            mClassID = pClassID;
            Text = pName;
            Tooltip = pClassID.ToString();
            ImageIndex = 4;
        }
        public COSEMTreeNode(COSEMObjectElement pElement)
        {
            InitiNode();
            mLevel = ControlLevel.OBJECT;
            mElement = pElement;

            // A null or empty Description falls back to the logical name for the visible text.
            Text = string.IsNullOrEmpty(pElement.Description) ? pElement.LogicalName : pElement.Description;

            COSEMOBISCode code = new COSEMOBISCode(pElement.LogicalName);
            // The tooltip shows the OBIS code value followed by the data index, the same format
            // used by the Element setter and by RefreshTooltip.
            Tooltip = code.Value + ", " + pElement.DataIndex.ToString();
            ImageIndex = 3;

            // mElement must be assigned before this call, because child lookup and access-rights
            // icons read Element.
            RefreshAttMethNodes();
        }
        public COSEMTreeNode(COSEMObjectElement pElement, bool pIsAttMethNode)
        {
            InitiNode();
            mLevel = ControlLevel.OBJECT;
            mElement = pElement;

            Text = string.IsNullOrEmpty(pElement.Description) ? pElement.LogicalName : pElement.Description;

            COSEMOBISCode code = new COSEMOBISCode(pElement.LogicalName);
            Tooltip = code.Value + ", " + pElement.DataIndex.ToString();
            ImageIndex = 3;
            // Passing false builds the object node with no attribute or method children until
            // RefreshAttMethNodes is called.
            if (pIsAttMethNode)
            {
                RefreshAttMethNodes();
            }
        }
        public COSEMTreeNode(sbyte pAttributeID, string pName)
        {
            // Unlike the object, class and level constructors, this one and the next do not call
            // InitiNode, so they never set the checkbox properties.
            mLevel = ControlLevel.ATTRIBUTE;
            mAttributeID = pAttributeID;
            Text = pName;
            Tooltip = pAttributeID.ToString();
            ImageIndex = 5;
        }
        public COSEMTreeNode(sbyte pID, string pName, bool pIsMethod)
        {
            Text = pName;
            Tooltip = pID.ToString();
            // ImageIndex 8 or 5 here is only a default; RefreshAttMethNodes overwrites it with the
            // access-rights icon.
            if (pIsMethod)
            {
                mLevel = ControlLevel.METHOD;
                mMethodID = pID;
                ImageIndex = 8;
            }
            else
            {
                mLevel = ControlLevel.ATTRIBUTE;
                mAttributeID = pID;
                ImageIndex = 5;
            }
        }
        public ControlLevel NodeLevel
        {
            get
            {
                return mLevel;
            }
        }
        public string GroupInterface
        {
            get { return mGroupInterface; }
            set { mGroupInterface = value; }
        }
        public ushort ClassID
        {
            get
            {
                return mClassID;
            }
        }
        public COSEMObjectElement Element
        {
            get
            {
                return mElement;
            }
            set
            {
                // Only the tooltip follows a new element; Text and child nodes stay as they were
                // until RefreshAttMethNodes is called. The value is dereferenced, so it must not
                // be null.
                mElement = value;

                COSEMOBISCode code = new COSEMOBISCode(mElement.LogicalName);
                Tooltip = code.Value + ", " + mElement.DataIndex.ToString();
            }
        }
        public sbyte AttributeID
        {
            get
            {
                return mAttributeID;
            }
        }
        public sbyte MethodID
        {
            get
            {
                return mMethodID;
            }
        }

        /// <summary>
        /// Turns on a two-state checkbox for the node.
        /// </summary>
        private void InitiNode()
        {
            CheckBoxVisible = true;
            CheckBoxThreeState = false;
        }

        public void RefreshAttMethNodes()
        {
            // Existing children are cleared first. An element whose class ID has no registered
            // model type ends up with no children.
            Nodes.Clear();
            // The lookup uses Element.ClassID, not this node's mClassID, which stays 0 on object
            // nodes.
            Type pType = COSEMGlobal.COSEMModels.ContainsKey(Element.ClassID) ? COSEMGlobal.COSEMModels[Element.ClassID] : null;
            if (pType != null)
            {
                PropertyInfo[] pInfo = pType.GetProperties();

                Dictionary<sbyte, COSEMPropertyAttribute> propertyList = new Dictionary<sbyte, COSEMPropertyAttribute>();
                List<sbyte> propertyID = new List<sbyte>();
                for (int i = 0; i < pInfo.Length; i++)
                {
                    COSEMPropertyAttribute attribute = COSEMPropertyAttribute.GetCOSEMPropertyAttribute(pInfo[i]);
                    // Properties with attribute ID 1 are left out of the child list. IDs go in as
                    // dictionary keys, so two properties sharing an ID would make Add throw.
                    if (attribute != null && attribute.ID != 1)
                    {
                        propertyList.Add(attribute.ID, attribute);
                        propertyID.Add(attribute.ID);
                    }
                }

                // Sorting the IDs fixes the child order regardless of reflection order. For
                // example, properties found with IDs 4, 2 and 3 become children 2, 3, 4.
                propertyID.Sort();
                for (int i = 0; i < propertyID.Count; i++)
                {
                    COSEMTreeNode node = new COSEMTreeNode(propertyList[propertyID[i]].ID,
                                                           propertyList[propertyID[i]].Description,
                                                           false);
                    // The sbyte ID is widened to int for the access-rights match.
                    node.ImageIndex = FindIdImageIndex(propertyList[propertyID[i]].ID, false);

                    Nodes.Add(node);
                }

                // Method children are added after all attribute children, so attributes always
                // appear first under the object.
                MethodInfo[] pMethodInfo = pType.GetMethods();

                Dictionary<sbyte, COSEMMethodAttribute> methodList = new Dictionary<sbyte, COSEMMethodAttribute>();
                List<sbyte> methodID = new List<sbyte>();
                for (int i = 0; i < pMethodInfo.Length; i++)
                {
                    COSEMMethodAttribute attribute = COSEMMethodAttribute.GetCOSEMPropertyAttribute(pMethodInfo[i]);
                    if (attribute != null)
                    {
                        // As with properties, a repeated method ID would make Add throw.
                        methodList.Add(attribute.ID, attribute);
                        methodID.Add(attribute.ID);
                    }
                }
                methodID.Sort();
                for (int i = 0; i < methodID.Count; i++)
                {
                    COSEMTreeNode node = new COSEMTreeNode(methodList[methodID[i]].ID,
                                                           methodList[methodID[i]].Description,
                                                           true);
                    node.ImageIndex = FindIdImageIndex(methodList[methodID[i]].ID, true);
                    Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Picks a child icon from Element.AccessRights. Methods get 8 when some item for that ID
        /// has MethodAccessMode.access, and 9 otherwise. Attributes get 5 for Read, 6 for Write or
        /// ReadAndWrite, and 7 when no item matches or there are no rights. The first matching item
        /// with a recognised mode wins.
        /// </summary>
        private int FindIdImageIndex(int pId, bool pIsMethodId)
        {
            int imageIndex = 0;
            if (pIsMethodId)
            {
                // Defaults are 9 for methods and 7 for attributes, and they stay in place when
                // rights are missing or no item matches.
                imageIndex = 9;

                if (Element.AccessRights != null && Element.AccessRights.MethodAccessItems != null)
                {
                    foreach (MethodAccessItem item in Element.AccessRights.MethodAccessItems)
                    {
                        if (item.MethodID == pId && item.AccessMode == MethodAccessMode.access)
                        {
                            imageIndex = 8;
                            break;
                        }
                    }
                }
            }
            else
            {
                imageIndex = 7;

                if (Element.AccessRights != null && Element.AccessRights.AttributeAccessItems != null)
                {
                    foreach (AttributeAccessItem item in Element.AccessRights.AttributeAccessItems)
                    {
                        // A matching item whose mode is none of the checked modes does not stop
                        // the loop, so a later item for the same ID can still set the icon.
                        if (item.AttributeID == pId)
                        {
                            if (item.AccessMode == AttributeAccessMode.read_only)
                            {
                                imageIndex = 5;
                                break;
                            }
                            else if (item.AccessMode == AttributeAccessMode.write_only
                                ||item.AccessMode== AttributeAccessMode.read_and_write)
                            {
                                imageIndex = 6;
                                break;
                            }
                        }
                    }
                }
            }

            return imageIndex;
        }

        /// <summary>
        /// Rebuilds the tooltip from the current element. This is useful after its logical name or
        /// data index changes in place, since the Element setter runs only on assignment.
        /// </summary>
        public void RefreshTooltip()
        {
            COSEMOBISCode code = new COSEMOBISCode(mElement.LogicalName);
            Tooltip = code.Value + ", " + mElement.DataIndex.ToString();
        }
    }
}
