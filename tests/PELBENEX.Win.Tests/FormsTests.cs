/*
 * Drives Login, ContainerForm, ScanForm and BarcodeForm on Ui's single UI thread, setting control
 * values and clicking buttons found by name. It then checks General.User, which forms are open,
 * and the message box texts that Ui collected. Each form test runs inside Ui.Run, which closes
 * every form left open, so the next test starts with no windows. The navigation checks rely on the
 * seeded rows: Caja 1 with Id 1 holding Folder A with Id 2. The last two tests call HierarchyBL
 * directly, with no forms, for breadcrumb text, folder paths and the top box lookup.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELBENEX.BL;
using Xunit;
using ZXing;

namespace PELBENEX.Win.Tests
{
    /// <summary>Login, the box list and the screens ScanForm hands over to, driven as a user does.</summary>
    public class FormsTests
    {
        // db/schema.sql seeds "Caja 1" (Id 1) holding "Folder A" (Id 2).
        public const int Caja1 = 1;
        public const int FolderA = 2;

        /// <summary>
        /// Selects the child by its exact list text, then clicks btnOpen. For an unknown name
        /// FindStringExact gives -1, which only clears the selection rather than failing here.
        /// </summary>
        private static void Open(ContainerForm form, string child)
        {
            ListBox list = Ui.Get<ListBox>(form, "lstChildren");
            list.SelectedIndex = list.FindStringExact(child);
            Ui.Click(form, "btnOpen");
        }

        [Fact]
        public void Login_WrongPasswordStays_RightOneOpensTheBoxList()
        {
            Ui.Run(() =>
            {
                // General.User is static and other tests leave a user logged in, so it is cleared
                // first; the failed attempt must then leave it null.
                General.User = null;
                Login login = Ui.Show(new Login());
                Ui.Get<TextBox>(login, "txtUsername").Text = "operador";
                Ui.Get<TextBox>(login, "txtPassword").Text = "otra";
                Ui.Click(login, "btnLogin");
                // The warning box is closed by Ui's timer, and its text must be the only message
                // recorded.
                Assert.Equal(new[] { "Usuario o contraseña incorrectos." }, Ui.Messages);
                Assert.Null(General.User);
                // A failed login keeps this same Login instance open.
                Assert.Same(login, Ui.Current<Login>());

                Ui.Get<TextBox>(login, "txtPassword").Text = "pelbenex";
                Ui.Click(login, "btnLogin");
                Assert.Equal("Operador de Escaneo", General.User.FullName);
                // Login closed itself after opening the container, and the container shows the
                // logged-in user's full name.
                Assert.Empty(Application.OpenForms.OfType<Login>());
                Assert.Equal("Usuario: Operador de Escaneo", Ui.Get<Label>(Ui.Current<ContainerForm>(), "lblLoggedInUser").Text);
            });
        }

        [Fact]
        public void BoxList_OpensBoxAndFolder_GoesUp_AndOpensTheScanScreen()
        {
            Ui.Run(() =>
            {
                Ui.LogIn();
                Open(Ui.Show(new ContainerForm(0)), "Caja 1");
                // Ui.Current requires exactly one open ContainerForm, so each Open must leave a
                // single container behind.
                Open(Ui.Current<ContainerForm>(), "Folder A");
                Assert.Equal("Caja 1 > Folder A", Ui.Get<Label>(Ui.Current<ContainerForm>(), "lblBreadcrumb").Text);
                // btnBack goes up one level, from Folder A to its box.
                Ui.Click(Ui.Current<ContainerForm>(), "btnBack");
                Assert.Equal("Caja 1", Ui.Get<Label>(Ui.Current<ContainerForm>(), "lblBreadcrumb").Text);

                Open(Ui.Current<ContainerForm>(), "Folder A");
                Ui.Click(Ui.Current<ContainerForm>(), "btnScanDocuments");
                ScanForm scan = Ui.Current<ScanForm>();
                // ScanForm replaces the container, which is no longer open, and carries on the
                // user and the breadcrumb.
                Assert.Empty(Application.OpenForms.OfType<ContainerForm>());
                Assert.Equal("Usuario: Operador de Escaneo", Ui.Get<Label>(scan, "lblLoggedInUser").Text);
                Assert.Equal("Caja 1 > Folder A", Ui.Get<Label>(scan, "lblBreadcrumb").Text);
            });
        }

        [Fact]
        public void ScanForm_Regresar_ShowsTheSameFolder()
        {
            Ui.Run(() =>
            {
                Ui.LogIn();
                // ScanForm is built straight from the folder id, without navigating. Regresar must
                // close it and show the container at that same folder.
                Ui.Click(Ui.Show(new ScanForm(FolderA)), "btnBack");
                Assert.Empty(Application.OpenForms.OfType<ScanForm>());
                Assert.Equal("Caja 1 > Folder A", Ui.Get<Label>(Ui.Current<ContainerForm>(), "lblBreadcrumb").Text);
            });
        }

        [Fact]
        public void ScanForm_CerrarCaja_ShowsTheTopBoxBarcode_OrAnErrorWhenThereIsNone()
        {
            Ui.Run(() =>
            {
                Ui.LogIn();
                // The seed has no row with Id 999, so no top box exists. The error message is
                // shown and the ScanForm stays open, then it is closed by hand before the next
                // ScanForm.
                ScanForm missing = Ui.Show(new ScanForm(999));
                Ui.Click(missing, "btnCloseBox");
                Assert.Equal(new[] { "No se pudo encontrar la caja de nivel superior para cerrar." }, Ui.Messages);
                Assert.Same(missing, Ui.Current<ScanForm>());
                missing.Close();

                Ui.Click(Ui.Show(new ScanForm(FolderA)), "btnCloseBox");
                BarcodeForm barcode = Ui.Current<BarcodeForm>();
                Assert.Equal("Caja 1", Ui.Get<Label>(barcode, "lblBreadcrumb").Text);
                // The picture is decoded with ZXing. It must be Code 128 and carry the top box Id
                // as its text: "1" for Caja 1.
                Result read = new BarcodeReader().Decode((Bitmap)Ui.Get<PictureBox>(barcode, "picBarcode").Image);
                Assert.Equal(BarcodeFormat.CODE_128, read.BarcodeFormat);
                Assert.Equal(Caja1.ToString(), read.Text);
            });
        }

        [Fact]
        public void ScanForm_CerrarSesion_ClearsTheUserAndLoginWorksAgain()
        {
            Ui.Run(() =>
            {
                Ui.LogIn();
                // Logout clears General.User and opens Login again. Logging in from that new Login
                // must end with one ContainerForm.
                Ui.Click(Ui.Show(new ScanForm(FolderA)), "btnLogout");
                Assert.Null(General.User);
                Login login = Ui.Current<Login>();
                Ui.Get<TextBox>(login, "txtUsername").Text = "operador";
                Ui.Get<TextBox>(login, "txtPassword").Text = "pelbenex";
                Ui.Click(login, "btnLogin");
                Assert.NotNull(General.User);
                Assert.Single(Application.OpenForms.OfType<ContainerForm>());
            });
        }

        [Fact]
        public void HierarchyBL_PathsRunFromTheTopBoxDown()
        {
            HierarchyBL hierarchyBL = new HierarchyBL();
            Assert.Equal("Caja 1 > Folder A", hierarchyBL.GetHierarchyPath(FolderA));
            // Path.Combine uses the platform separator, so this is Caja 1\Folder A on Windows: one
            // folder per level.
            Assert.Equal(System.IO.Path.Combine("Caja 1", "Folder A"), hierarchyBL.GetHierarchyFilePath(FolderA));
            Assert.Equal("Caja 1", hierarchyBL.GetHierarchyPath(Caja1));
        }

        [Fact]
        public void HierarchyBL_TopLevelBox_IsTheTopAncestorOrNull()
        {
            HierarchyBL hierarchyBL = new HierarchyBL();
            Assert.Equal(Caja1, hierarchyBL.GetTopLevelBoxId(FolderA));
            // A top box is its own top-level box.
            Assert.Equal(Caja1, hierarchyBL.GetTopLevelBoxId(Caja1));
            Assert.Null(hierarchyBL.GetTopLevelBoxId(999));
        }
    }
}
