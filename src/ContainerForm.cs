/*
 * Browses the box and folder tree one level at a time, with 0 meaning the top-level boxes; each
 * move opens a fresh form for the target node and closes this one, so only the node Id carries
 * over.
 */
using PELBENEX.BL;
using PELBENEX.DA;
using System.Windows.Forms;

namespace PELBENEX.Win
{
    /// <summary>Los hijos (cajas o folders) de un nodo de la jerarquía; con 0, las cajas de nivel superior.</summary>
    public partial class ContainerForm : Form
    {
        private int _currentHierarchyId;

        public ContainerForm(int hierarchyId)
        {
            InitializeComponent();
            _currentHierarchyId = hierarchyId;
        }

        private void ContainerForm_Load(object sender, System.EventArgs e)
        {
            lblLoggedInUser.Text = "Usuario: " + General.User.FullName;
            HierarchyBL hierarchyBL = new HierarchyBL();
            lblBreadcrumb.Text = _currentHierarchyId == 0 ? "Cajas" : hierarchyBL.GetHierarchyPath(_currentHierarchyId);
            lstChildren.DisplayMember = "Name";
            lstChildren.DataSource = hierarchyBL.GetChildren(_currentHierarchyId);
            // At the top level there is no node to scan into and no parent to return to.
            btnScanDocuments.Enabled = _currentHierarchyId != 0;
            btnBack.Enabled = _currentHierarchyId != 0;
        }

        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            // Also reached by double-clicking the list; nothing happens when no item is selected.
            if (lstChildren.SelectedItem is Hierarchy child)
                ShowAndClose(new ContainerForm(child.Id));
        }

        private void btnScanDocuments_Click(object sender, System.EventArgs e)
        {
            ShowAndClose(new ScanForm(_currentHierarchyId));
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            Hierarchy current = new HierarchyBL().GetHierarchyById(_currentHierarchyId);
            // A missing node or a box without a parent falls back to 0, the top-level list.
            ShowAndClose(new ContainerForm(current?.ParentId ?? 0));
        }

        private void ShowAndClose(Form next)
        {
            next.Show();
            this.Close();
        }
    }
}
