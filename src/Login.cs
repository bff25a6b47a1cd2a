/*
 * Checks the typed credentials through UserBL. On failure it warns and keeps this form open. On
 * success it stores the user in General.User, opens ContainerForm and closes itself.
 */
using PELBENEX.BL;
using PELBENEX.DA;
using System.Windows.Forms;

namespace PELBENEX.Win
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, System.EventArgs e)
        {
            Users user = new UserBL().GetUserByCredentials(txtUsername.Text, txtPassword.Text);
            if (user == null)
            {
                System.Windows.Forms.MessageBox.Show("Usuario o contraseña incorrectos.", "Iniciar Sesión", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            General.User = user;
            ContainerForm containerForm = new ContainerForm(0);
            // Shown before Close so the open form count never reaches zero, which Program's idle
            // handler would treat as the end of the program.
            containerForm.Show();
            this.Close();
        }
    }
}
