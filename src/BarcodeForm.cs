using PELBENEX.BL;
using System.Drawing;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace PELBENEX.Win
{
    /// <summary>El código de barras (Code 128 del Id) de una caja cerrada.</summary>
    public partial class BarcodeForm : Form
    {
        private int _boxId;

        public BarcodeForm(int boxId)
        {
            InitializeComponent();
            _boxId = boxId;
        }

        private void BarcodeForm_Load(object sender, System.EventArgs e)
        {
            lblBreadcrumb.Text = new HierarchyBL().GetHierarchyPath(_boxId);
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = picBarcode.Width, Height = picBarcode.Height }
            };
            // Se copia a un mapa de bits de 32 bpp: Mono no dibuja en pantalla el de 24 bpp que crea ZXing.
            using (Bitmap barcode = writer.Write(_boxId.ToString()))
                picBarcode.Image = new Bitmap(barcode);
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            ContainerForm containerForm = new ContainerForm(0);
            containerForm.Show();
            this.Close();
        }
    }
}
