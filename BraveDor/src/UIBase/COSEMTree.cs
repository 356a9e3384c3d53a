using System.ComponentModel;

namespace BraveDor.UI.UIBase
{
    /// <summary>
    /// Tree of a meter project: ROOT, PATH, GROUP and OBJECT nodes (COSEMTreeNode).
    /// </summary>
    public class COSEMTree : DevComponents.AdvTree.AdvTree
    {
        public COSEMTree()
        {
        }

        public COSEMTree(IContainer pContainer)
        {
            pContainer.Add(this);
        }
    }
}
