using System.Linq;
using PELBENEX.DA;

namespace PELBENEX.BL
{
    public class UserBL
    {
        /// <summary>El usuario con ese nombre y contraseña; null si no hay ninguno.</summary>
        public Users GetUserByCredentials(string username, string password)
        {
            using (pelbenexEntities db = new pelbenexEntities())
            {
                return db.Users.FirstOrDefault(u => u.Username == username && u.Password == password);
            }
        }
    }
}
