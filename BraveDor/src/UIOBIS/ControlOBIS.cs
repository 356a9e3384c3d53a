/*
 * Shows one COSEM object element as a card that a click on its title link expands or collapses.
 * Setting Element fills the logical name and a class-and-code label, then reflects over the
 * element's registered model type to describe each access-rights item. Each item becomes one label
 * row in the Attributes or Methods panel. The expanded size is captured once in the constructor
 * from the designer layout, and the Expanded setter switches between that size and the title
 * link's size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using BraveDor.COSEM;
using BraveDor.COSEM.Attributes;

namespace BraveDor.UI.UIOBIS
{
    public class ControlOBIS : UserControl
    {
        /// <summary>
        /// Holds the state set through Expanded. It is false after construction, matching the
        /// collapsed height the constructor sets.
        /// </summary>
        private bool m_Expanded;
        
        /// <summary>
        /// Set only in the constructor. Because Expanded always restores these values, a size given
        /// to the card while it is expanded is replaced on the next expand.
        /// </summary>
        private int m_ExpandedHeight;
        private int m_ExpandedWidth;

        private IContainer components;
        private LinkLabel labelName;
        private PictureBox pictureBox1;
        private Label labelOBIS;
        private FlowLayoutPanel flowLayoutPanelAttributeId;
        private Label labelLogicalName;
        private Label labelAttributes;
        private FlowLayoutPanel flowLayoutPanelMethods;
        private Label labelMethods;
        
        public ControlOBIS()
        {
            InitializeComponent();
            // Captures the designer size (340 by 210) as the expanded size. This must run after
            // InitializeComponent and before the height is cut, or expanding would restore the
            // wrong size.
            m_ExpandedHeight = this.Height;
            m_ExpandedWidth = this.Width;
            // Starts collapsed to the title row while m_Expanded is still false, so the first
            // click expands.
            this.Height = labelName.Height;
        }

        /// <summary>
        /// Wired to the title link's Click in InitializeComponent. Each click flips Expanded, which
        /// resizes the card.
        /// </summary>
        private void labelName_Click(object sender, EventArgs e)
        {
            Expanded = !Expanded;
        }

        /// <summary>
        /// Reads and writes the title link's text. The link is AutoSize, so a new text can change
        /// the size that collapsing uses.
        /// </summary>
        public string ElementName
        {
            get
            {
                return labelName.Text;
            }
            set
            {
                labelName.Text = value;
            }
        }

        /// <summary>
        /// Write-only. The card keeps no reference to the element, only the texts and rows built
        /// from it.
        /// </summary>
        public COSEMObjectElement Element
        {
            set
            {
                // A null element is ignored, and the texts and rows already shown are kept.
                if (value != null)
                {
                    labelLogicalName.Text = value.LogicalName;
                    COSEMOBISCode cosemOBISCode = new COSEMOBISCode(value.LogicalName);
                    // Shows class ID and code value in braces, as "{ClassID, Value}".
                    labelOBIS.Text = "{" + string.Format("{0}, {1}", value.ClassID, cosemOBISCode.Value) + "}";
                    CardAttributeMethod(value);
                }
            }
        }

        public bool Expanded
        {
            get { return m_Expanded; }
            set
            {
                m_Expanded = value;
                Size rect = this.Size;

                if (this.Parent is DevComponents.Tree.TreeGX)
                    rect = ((DevComponents.Tree.TreeGX)this.Parent).GetLayoutRectangle(this.Bounds).Size;

                
                // Both dimensions are overwritten in either branch. For example, expanding
                // restores the captured size, such as 340 by 210, and collapsing takes the link's
                // current size.
                if (m_Expanded)
                {
                    rect.Height = this.m_ExpandedHeight;
                    rect.Width = this.m_ExpandedWidth;
                }
                else
                {
                    // The collapsed size is the title link's own size, which follows its text
                    // because it is AutoSize.
                    rect.Height = labelName.Height;
                    rect.Width = labelName.Width;
                }
                this.Size = rect;
            }
        }

        /// <summary>
        /// Maps the class ID to a model type through COSEMGlobal.COSEMModels. It builds
        /// ID-to-description dictionaries from the COSEM attributes on that type's public
        /// properties and methods, then formats one row per access item. A null AccessRights adds
        /// no rows to either panel.
        /// </summary>
        private void CardAttributeMethod(COSEMObjectElement pElement)
        {
            // An unregistered class ID lists nothing, so both panels keep only their heading
            // labels.
            Type cardClass = COSEMGlobal.COSEMModels.ContainsKey(pElement.ClassID) ? COSEMGlobal.COSEMModels[pElement.ClassID] : null;

            if (cardClass != null)
            {
                // Properties without a COSEMPropertyAttribute give null and are left out of the
                // dictionary.
                PropertyInfo[] properties = cardClass.GetProperties();
                Dictionary<sbyte, string> attributes = new Dictionary<sbyte, string>();

                if (pElement.AccessRights != null && pElement.AccessRights.AttributeAccessItems != null)
                {
                    for (int i = 0; i < properties.Length; i++)
                    {
                        COSEMPropertyAttribute attribute = COSEMPropertyAttribute.GetCOSEMPropertyAttribute(properties[i]);
                        // Attribute 1 is left out here and in the rows below, so the lookup never
                        // needs it. A duplicate ID makes Add throw.
                        if (attribute != null && attribute.ID != 1)
                            attributes.Add(attribute.ID, attribute.Description);
                    }

                    // Attribute
                    for (int i = 0; i < pElement.AccessRights.AttributeAccessItems.Count; i++)
                    {
                        AttributeAccessItem access = pElement.AccessRights.AttributeAccessItems[i];

                        if (access.AttributeID != 1)
                        {
                            Label label1 = new Label();
                            label1.AutoSize = true;
                            // Mode codes are padded to three characters so descriptions line up,
                            // e.g. "2  RW   description". Any other mode shows "No ". An ID with
                            // no described property throws KeyNotFoundException.
                            label1.Text = string.Format("{0}  {1}  {2}", access.AttributeID, access.AccessMode == AttributeAccessMode.read_only ?
                                 "R  " : access.AccessMode == AttributeAccessMode.write_only ? "W  " : access.AccessMode == AttributeAccessMode.read_and_write ? "RW " : "No ", attributes[access.AttributeID]);
                            // Rows are appended after the heading. Earlier rows stay, so setting
                            // Element again adds to them.
                            this.flowLayoutPanelAttributeId.Controls.Add(label1);
                        }
                    }
                    // Repaints the panel once, after all attribute rows are added.
                    this.flowLayoutPanelAttributeId.Refresh();
                }

                // Runs whether or not attribute items were present, because the two sections
                // depend only on their own item lists.
                MethodInfo[] methods = cardClass.GetMethods();
                Dictionary<sbyte, string> pfs = new Dictionary<sbyte, string>();
                if (pElement.AccessRights != null && pElement.AccessRights.MethodAccessItems != null)
                {
                    for (int i = 0; i < methods.Length; i++)
                    {
                        COSEMMethodAttribute attribute = COSEMMethodAttribute.GetCOSEMPropertyAttribute(methods[i]);
                        // Unlike attributes, no method ID is skipped.
                        if (attribute != null)
                            pfs.Add(attribute.ID, attribute.Description);
                    }

                    // Method
                    for (int i = 0; i < pElement.AccessRights.MethodAccessItems.Count; i++)
                    {
                        MethodAccessItem access = pElement.AccessRights.MethodAccessItems[i];

                        Label label = new Label();
                        label.AutoSize = true;
                        // A method ID with no described method throws KeyNotFoundException.
                        label.Text = string.Format("{0}  {1}  {2}", access.MethodID, access.AccessMode == MethodAccessMode.access ?
                             "Yes" : "No ", pfs[access.MethodID]);
                        this.flowLayoutPanelMethods.Controls.Add(label);
                    }
                    this.flowLayoutPanelMethods.Refresh();
                }
            }
        }
        
        /// <summary>
        /// Disposes the components container when it is set, then lets the base class dispose the
        /// control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the title link docked at the top, the picture and the code and logical-name
        /// labels on the left, and two top-down panels on the right. Each panel holds its bold
        /// heading first, so rows added later appear beneath it. The picture's image is loaded from
        /// the control's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlOBIS));
            this.labelName = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelOBIS = new System.Windows.Forms.Label();
            this.flowLayoutPanelAttributeId = new System.Windows.Forms.FlowLayoutPanel();
            this.labelLogicalName = new System.Windows.Forms.Label();
            this.labelAttributes = new System.Windows.Forms.Label();
            this.flowLayoutPanelMethods = new System.Windows.Forms.FlowLayoutPanel();
            this.labelMethods = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanelAttributeId.SuspendLayout();
            this.flowLayoutPanelMethods.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelName.Location = new System.Drawing.Point(0, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(65, 12);
            this.labelName.TabIndex = 1;
            this.labelName.TabStop = true;
            this.labelName.Text = "linkLabel1";
            this.labelName.Click += new System.EventHandler(this.labelName_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 91);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(121, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // labelOBIS
            // 
            this.labelOBIS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOBIS.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOBIS.Location = new System.Drawing.Point(1, 24);
            this.labelOBIS.Name = "labelOBIS";
            this.labelOBIS.Size = new System.Drawing.Size(124, 16);
            this.labelOBIS.TabIndex = 3;
            this.labelOBIS.Text = "OBIS";
            // 
            // flowLayoutPanelAttributeId
            // 
            this.flowLayoutPanelAttributeId.Controls.Add(this.labelAttributes);
            this.flowLayoutPanelAttributeId.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelAttributeId.Location = new System.Drawing.Point(127, 24);
            this.flowLayoutPanelAttributeId.Name = "flowLayoutPanelAttributeId";
            this.flowLayoutPanelAttributeId.Size = new System.Drawing.Size(213, 122);
            this.flowLayoutPanelAttributeId.TabIndex = 4;
            // 
            // labelLogicalName
            // 
            this.labelLogicalName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLogicalName.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLogicalName.Location = new System.Drawing.Point(3, 60);
            this.labelLogicalName.Name = "labelLogicalName";
            this.labelLogicalName.Size = new System.Drawing.Size(124, 16);
            this.labelLogicalName.TabIndex = 5;
            this.labelLogicalName.Text = "Logical name";
            // 
            // labelAttributes
            // 
            this.labelAttributes.AutoSize = true;
            this.labelAttributes.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAttributes.Location = new System.Drawing.Point(3, 0);
            this.labelAttributes.Name = "labelAttributes";
            this.labelAttributes.Size = new System.Drawing.Size(69, 15);
            this.labelAttributes.TabIndex = 0;
            this.labelAttributes.Text = "Attributes";
            // 
            // flowLayoutPanelMethods
            // 
            this.flowLayoutPanelMethods.Controls.Add(this.labelMethods);
            this.flowLayoutPanelMethods.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelMethods.Location = new System.Drawing.Point(127, 149);
            this.flowLayoutPanelMethods.Name = "flowLayoutPanelMethods";
            this.flowLayoutPanelMethods.Size = new System.Drawing.Size(213, 46);
            this.flowLayoutPanelMethods.TabIndex = 6;
            // 
            // labelMethods
            // 
            this.labelMethods.AutoSize = true;
            this.labelMethods.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMethods.Location = new System.Drawing.Point(3, 0);
            this.labelMethods.Name = "labelMethods";
            this.labelMethods.Size = new System.Drawing.Size(61, 15);
            this.labelMethods.TabIndex = 0;
            this.labelMethods.Text = "Methods";
            // 
            // ControlOBIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelLogicalName);
            this.Controls.Add(this.flowLayoutPanelMethods);
            this.Controls.Add(this.flowLayoutPanelAttributeId);
            this.Controls.Add(this.labelOBIS);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelName);
            this.Name = "ControlOBIS";
            this.Size = new System.Drawing.Size(340, 210);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanelAttributeId.ResumeLayout(false);
            this.flowLayoutPanelAttributeId.PerformLayout();
            this.flowLayoutPanelMethods.ResumeLayout(false);
            this.flowLayoutPanelMethods.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
