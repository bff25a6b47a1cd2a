using System.Configuration;
using System.Globalization;
using System.IO;
using PELBENEX.DA;

namespace PELBENEX.Win
{
    /// <summary>El usuario que inició sesión y la configuración de App.config (rutas relativas al directorio de trabajo).</summary>
    public static class General
    {
        public static Users User { get; set; }
        public static string ImagesPath { get; set; } = Path.GetFullPath(ConfigurationManager.AppSettings["ImagesPath"]);
        public static string PDFsPath { get; set; } = Path.GetFullPath(ConfigurationManager.AppSettings["PDFsPath"]);
        public static bool BlankPageDiscardEnabled { get; set; } = bool.Parse(ConfigurationManager.AppSettings["BlankPageDiscardEnabled"]);
        /// <summary>Diferencia máxima (0 a 255) de cada canal respecto a 255 para que un píxel cuente como blanco.</summary>
        public static int BlankPageTolerance { get; set; } = int.Parse(ConfigurationManager.AppSettings["BlankPageTolerance"], CultureInfo.InvariantCulture);
        /// <summary>Fracción de píxeles blancos (0.98 = 98%) a partir de la cual una página se descarta.</summary>
        public static double BlankPageBlankRatio { get; set; } = double.Parse(ConfigurationManager.AppSettings["BlankPageBlankRatio"], CultureInfo.InvariantCulture);
    }
}
