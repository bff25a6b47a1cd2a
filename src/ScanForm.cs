/*
 * Runs a TWAIN scanning batch for one hierarchy node and stores every kept page as a document.
 * Load opens the TWAIN session and wires its events. The scan button copies the form's settings
 * into fields, picks and opens a source, sets the pixel type and enables the source. Each
 * transferred image goes to ProcessScannedImage, which either drops it as blank or saves a PNG and
 * a one-page PDF, adds a document record and applies tags. When the source is disabled, the button
 * comes back and, in merge mode, the batch's page PDFs are joined into one new document.
 */
using NTwain;
using NTwain.Data;
using PELBENEX.BL;
using PELBENEX.DA;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Image = System.Drawing.Image;

namespace PELBENEX.Win
{
    public partial class ScanForm : Form
    {
        /// <summary>
        /// Next consecutive number to give a stored page. It is copied from txtConsecutivo on each
        /// scan click and raised after each stored page, so a batch starting at 5 with three kept
        /// pages gets 5, 6 and 7.
        /// </summary>
        private int _consecutive = 1;
        /// <summary>
        /// Name typed by the user, captured at scan start. Every page of the batch uses it, and the
        /// merged record stores null in its place when it is blank.
        /// </summary>
        private string _userFilename = "";
        /// <summary>
        /// Hierarchy node under which all files and records are created; it is set only by the
        /// constructor.
        /// </summary>
        private int _currentHierarchyId;
        /// <summary>
        /// Pages stored in the current batch, reset on each scan click; pages discarded as blank
        /// are not counted here.
        /// </summary>
        private int _scannedDocumentsCount;
        /// <summary>
        /// Created in ScanForm_Load; the click and event handlers dereference it, so they depend on
        /// Load having run first.
        /// </summary>
        private TwainSession _twain;
        /// <summary>True si las páginas escaneadas deben unirse en un solo documento al final del escaneo.</summary>
        private bool _mergePagesIntoSingleDocument;
        /// <summary>Documentos escaneados en este lote con «Mantener páginas en un solo PDF» (en orden), para unirlos en SourceDisabled.</summary>
        private readonly List<int> _scannedPageDocumentIds = new List<int>();
        /// <summary>
        /// Pages dropped as blank in the current batch; the label shows this suffix only while the
        /// count is above zero.
        /// </summary>
        private int _discardedBlankCount;

        /// <summary>
        /// The hierarchy id is stored after the controls exist; Load uses it to build the
        /// breadcrumb.
        /// </summary>
        public ScanForm(int hierarchyId)
        {
            InitializeComponent();
            _currentHierarchyId = hierarchyId;
        }

        private void ScanForm_Load(object sender, System.EventArgs e)
        {
            // General.User must already be set, since FullName is read without a null check.
            lblLoggedInUser.Text = "Usuario: " + General.User.FullName;
            HierarchyBL hierarchyBL = new HierarchyBL();
            lblBreadcrumb.Text = hierarchyBL.GetHierarchyPath(_currentHierarchyId);
            lblScannedCount.Text = _scannedDocumentsCount.ToString();
            // Must stay within the designer's 1..10000 range or the assignment throws; the field
            // starts at 1.
            txtConsecutivo.Value = _consecutive;

            // Inicializar TWAIN
            TWIdentity appId = TWIdentity.CreateFromAssembly(DataGroups.Image, System.Reflection.Assembly.GetExecutingAssembly());
            // The session identifies itself with the executing assembly's identity and asks for
            // the image data group.
            _twain = new TwainSession(appId);
            _twain.StateChanged += TwainSession_StateChanged;
            // Transfer errors are only written to the platform log; the user gets no message from
            // this path.
            _twain.TransferError += (s, ev) =>
            {
                PlatformInfo.Current.Log.Info("Got xfer error on thread " + System.Threading.Thread.CurrentThread.ManagedThreadId);
            };
            _twain.TransferReady += TwainSession_TransferReady;
            _twain.SourceDisabled += TwainSession_SourceDisabled;

            // For each transferred page, native data becomes an image stream, is decoded, and is
            // handed to ProcessScannedImage, which disposes it. An empty pointer or a null stream
            // skips the page without a trace.
            _twain.DataTransferred += (s, ev) =>
            {
                // Any exception for this page stays inside the handler: it is written to the error
                // file and a warning is shown.
                try
                {
                    // This is where you would process the scanned image
                    PlatformInfo.Current.Log.Info("Transferred data event on thread " + System.Threading.Thread.CurrentThread.ManagedThreadId);

                    Image img = null;
                    if (ev.NativeData != System.IntPtr.Zero)
                    {
                        Stream stream = ev.GetNativeImageStream();
                        if (stream != null)
                            img = Image.FromStream(stream);
                    }

                    // With no image, nothing is stored and no counter changes.
                    if (img == null)
                        return;

                    ProcessScannedImage(img);
                }
                catch (System.Exception ex)
                {
                    // Logging comes before the dialog so the record exists even when the message
                    // cannot be shown; the empty catch swallows any failure of Invoke.
                    LogScanError(ex);
                    try
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            System.Windows.Forms.MessageBox.Show("Problema con el escáner, de aviso a Sistemas.", "Error de Escaneo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }));
                    }
                    catch { }
                }
            };

            try
            {
                // The setup thread id is logged so it can be compared with the thread ids that the
                // event handlers log.
                PlatformInfo.Current.Log.Info("Setup thread = " + System.Threading.Thread.CurrentThread.ManagedThreadId);
                _twain.SynchronizationContext = System.Threading.SynchronizationContext.Current; // Must be set before Open!
                // A successful Open leaves the session in state 3, which the scan button checks
                // before using the source.
                _twain.Open();
            }
            catch (TwainException ex)
            {
                // With the button disabled, this form offers no way to retry opening the session.
                System.Windows.Forms.MessageBox.Show("Error al inicializar TWAIN: " + ex.Message, "Error TWAIN", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                btnScanDocuments.Enabled = false;
            }
        }

        /// <summary>
        /// Blank check, file writing, database insert, tagging and label update for one page, in
        /// that order. The finally block disposes img on every path, including blank discards and
        /// exceptions, so callers must not touch it afterwards.
        /// </summary>
        private void ProcessScannedImage(Image img)
        {
            try
            {
                // The blank check runs only when the setting is on. The log uses document id 0 and
                // the ratio as a percent, e.g. 0.975 is written as "97.5" and 0.98 as "98".
                if (General.BlankPageDiscardEnabled && IsImageMostlyBlank(img))
                {
                    _discardedBlankCount++;
                    LogBL.AddLog("DESCARTAR PAGINA EN BLANCO", General.User.Id, 0, "Página descartada por estar >= " + (General.BlankPageBlankRatio * 100).ToString("0.#") + "% en blanco.");
                    // _consecutive is not advanced for discarded pages, so the numbering of kept
                    // pages has no gaps.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        lblScannedCount.Text = _scannedDocumentsCount.ToString() + " (" + _discardedBlankCount.ToString() + " en blanco descartadas)";
                    }));
                    return;
                }
                // One GUID serves as the base name of the PNG and the PDF and as the stored
                // Filename, which lets the merge rebuild each page's PDF path.
                string filename = System.Guid.NewGuid().ToString();
                HierarchyBL hierarchyBL = new HierarchyBL();
                // The same relative path is placed under both the image root and the PDF root.
                string hierarchyPath = hierarchyBL.GetHierarchyFilePath(_currentHierarchyId);

                string imgFolderPath = Path.Combine(General.ImagesPath, hierarchyPath);
                string pdfFolderPath = Path.Combine(General.PDFsPath, hierarchyPath);

                // Crear directorios si no existen
                Directory.CreateDirectory(imgFolderPath);
                Directory.CreateDirectory(pdfFolderPath);

                string imgPath = Path.Combine(imgFolderPath, filename + ".png");
                string pdfPath = Path.Combine(pdfFolderPath, filename + ".pdf");

                // Guardar imagen
                img.Save(imgPath, System.Drawing.Imaging.ImageFormat.Png);

                // Crear y guardar PDF
                using (FileStream fs = new FileStream(pdfPath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    // Pages wider than tall get landscape A4. The margins are 10 points per side,
                    // so on portrait A4 (595x842) the image is fitted into 575x822.
                    iTextSharp.text.Document document = new iTextSharp.text.Document(img.Width > img.Height ? PageSize.A4.Rotate() : PageSize.A4, 10, 10, 10, 10);
                    PdfWriter.GetInstance(document, fs);
                    document.Open();

                    // The PDF image is read back from the saved PNG file, so the PNG must be
                    // written before this point.
                    iTextSharp.text.Image currentImg = iTextSharp.text.Image.GetInstance(imgPath);
                    currentImg.ScaleToFit(document.PageSize.Width - 20, document.PageSize.Height - 20);
                    document.Add(currentImg);

                    document.Close();
                }

                DocumentBL documentBL = new DocumentBL();
                var hierarchy = hierarchyBL.GetHierarchyById(_currentHierarchyId);
                // Null when the hierarchy lookup finds nothing; the document is then stored
                // without an administrative unit.
                int? uaId = hierarchy?.UnidadAdministrativaId;
                // The record takes the consecutive value before the increment below.
                Documents addedDocument = documentBL.AddDocument(_currentHierarchyId, filename, General.User.Id, _consecutive, _userFilename, uaId);

                _consecutive++;
                // En modo un solo documento: cada página se escanea como documento hijo y al final se unen en uno solo.
                if (_mergePagesIntoSingleDocument)
                {
                    // Ids are appended in transfer order; the merge later orders them by Id.
                    _scannedPageDocumentIds.Add(addedDocument.Id);
                }

                // Tags se leen en el hilo de UI (este callback puede correr en un hilo no STA)
                string tagsText = null;
                // Invoke blocks until the UI thread has read the box. Tags are read for every
                // page, so an edit made during a batch applies to the pages that follow it.
                this.Invoke(new MethodInvoker(() =>
                {
                    tagsText = txtTags.Text;
                }));
                if (!string.IsNullOrWhiteSpace(tagsText))
                {
                    // Entries are split on commas and trimmed, so " a , b" gives "a" and "b".
                    var tags = tagsText.Split(',').Select(t => t.Trim()).ToList();
                    documentBL.AddTagsToDocument(addedDocument.Id, tags, General.User.Id);
                }

                LogBL.AddLog("NUEVO DOCUMENTO", General.User.Id, addedDocument.Id, "");
                // The counter rises only after the record and its log entry exist.
                _scannedDocumentsCount++;

                this.Invoke(new MethodInvoker(() =>
                {
                    lblScannedCount.Text = _discardedBlankCount > 0
                        ? (_scannedDocumentsCount.ToString() + " (" + _discardedBlankCount.ToString() + " en blanco descartadas)")
                        : _scannedDocumentsCount.ToString();
                    // Keeps the box in step with _consecutive so the next batch continues the
                    // sequence. Going past the 10000 Maximum throws, and the DataTransferred
                    // handler catches and reports it.
                    txtConsecutivo.Value += 1;
                }));
            }
            finally
            {
                img.Dispose();
            }
        }

        /// <summary>
        /// Draws the image onto a white 24-bit copy and checks every 4th pixel in x and y. Returns
        /// true when the share of near-white samples reaches General.BlankPageBlankRatio; a null or
        /// empty image returns false, so the page is kept.
        /// </summary>
        private static bool IsImageMostlyBlank(Image img)
        {
            if (img == null || img.Width <= 0 || img.Height <= 0)
                return false;

            // For a 2480x3508 page this gives 620 columns by 877 rows, 543,740 samples.
            int samplesSkip = 4;
            // Largest distance from 255 a channel may have and still count as white.
            int blankTolerance = General.BlankPageTolerance;
            // Render sobre blanco para contemplar imágenes con transparencia.
            using (Bitmap normalized = new Bitmap(img.Width, img.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(normalized))
                {
                    // Clearing to white first makes transparent areas count as white.
                    g.Clear(Color.White);
                    g.DrawImage(img, 0, 0, img.Width, img.Height);
                }

                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, normalized.Width, normalized.Height);
                // Locked in the same 24-bit format, so each pixel is 3 bytes.
                System.Drawing.Imaging.BitmapData data = normalized.LockBits(
                    rect,
                    System.Drawing.Imaging.ImageLockMode.ReadOnly,
                    System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                try
                {
                    // Stride can include row padding beyond Width*3, so row offsets use stride
                    // rather than width.
                    int stride = data.Stride;
                    byte[] rgb = new byte[stride * normalized.Height];
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0, rgb, 0, rgb.Length);

                    long sampled = 0;
                    long blankSampled = 0;

                    for (int y = 0; y < normalized.Height; y += samplesSkip)
                    {
                        int rowOffset = y * stride;
                        for (int x = 0; x < normalized.Width; x += samplesSkip)
                        {
                            int p = rowOffset + (x * 3);
                            // The bytes are in B, G, R order. With a tolerance of 10, the pixel
                            // (250, 248, 255) has distances 5, 7 and 0 and counts as blank, while
                            // a channel at 240 does not.
                            byte b = rgb[p];
                            byte g = rgb[p + 1];
                            byte r = rgb[p + 2];
                            sampled++;

                            // Un píxel cuenta como blanco si cada canal está dentro de la tolerancia respecto a 255.
                            if (255 - r <= blankTolerance && 255 - g <= blankTolerance && 255 - b <= blankTolerance)
                                blankSampled++;
                        }
                    }

                    if (sampled == 0)
                        return false;

                    // For example, 985 blank out of 1000 samples gives 0.985, which is blank for a
                    // ratio setting of 0.98.
                    double blankRatio = (double)blankSampled / sampled;
                    return blankRatio >= General.BlankPageBlankRatio;
                }
                finally
                {
                    // Unlocked in finally so the bitmap is released before it is disposed, even if
                    // sampling throws.
                    normalized.UnlockBits(data);
                }
            }
        }

        /// <summary>
        /// Appends a timestamped entry with type, message and stack trace, plus one level of inner
        /// exception, to a fixed file. Any failure is swallowed, so calling it from a catch block
        /// never throws further.
        /// </summary>
        private void LogScanError(System.Exception ex)
        {
            try
            {
                Directory.CreateDirectory(@"C:\temp");
                string path = @"C:\temp\PELBENEX_ScanError.log";
                string entry = string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}: {2}\r\n", System.DateTime.Now, ex.GetType().Name, ex.Message)
                    + "  StackTrace: " + ex.StackTrace + "\r\n";
                if (ex.InnerException != null)
                    entry += "  InnerException: " + ex.InnerException.GetType().Name + ": " + ex.InnerException.Message + "\r\n"
                        + "  InnerStackTrace: " + ex.InnerException.StackTrace + "\r\n";
                entry += "\r\n";
                File.AppendAllText(path, entry);
            }
            catch { }
        }

        private void TwainSession_TransferReady(object sender, TransferReadyEventArgs e)
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                LogScanError(ex);
            }
        }

        /// <summary>
        /// End of a batch. It re-enables the button and closes the source on the UI thread, then
        /// merges when merge mode is on and at least two page ids were collected. If the merge
        /// fails, the pages remain separate documents and the user is told.
        /// </summary>
        private void TwainSession_SourceDisabled(object sender, System.EventArgs e)
        {
            try
            {
                PlatformInfo.Current.Log.Info("Source disabled event on thread " + System.Threading.Thread.CurrentThread.ManagedThreadId);
                this.Invoke(new MethodInvoker(() =>
                {
                    btnScanDocuments.Enabled = true;
                    // With the source closed, the next click finds IsOpen false and opens it
                    // again.
                    _twain.DefaultSource.Close();
                }));

                // A one-page batch stays as its own document; the list is cleared on the next scan
                // click.
                if (_mergePagesIntoSingleDocument && _scannedPageDocumentIds.Count >= 2)
                {
                    try
                    {
                        MergeScanBatchIntoSingleDocument();
                    }
                    catch (System.Exception mergeEx)
                    {
                        LogScanError(mergeEx);
                        this.Invoke(new MethodInvoker(() =>
                        {
                            System.Windows.Forms.MessageBox.Show("Las páginas se escanearon correctamente, pero falló la unión en un solo PDF: " + mergeEx.Message, "Unión PDF", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }));
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogScanError(ex);
            }
        }

        /// <summary>Une los PDF de las páginas ya escaneadas en un nuevo documento, marca las páginas como unidas y elimina sus PDF.</summary>
        private void MergeScanBatchIntoSingleDocument()
        {
            // The ids are copied and the list cleared before any other work, so they are not
            // merged twice even if a later step throws.
            var pageIds = _scannedPageDocumentIds.ToList();
            _scannedPageDocumentIds.Clear();

            var hierarchyBL = new HierarchyBL();
            string hierarchyPath = hierarchyBL.GetHierarchyFilePath(_currentHierarchyId);
            string pdfFolderPath = Path.Combine(General.PDFsPath, hierarchyPath);
            var hierarchy = hierarchyBL.GetHierarchyById(_currentHierarchyId);
            int? uaId = hierarchy?.UnidadAdministrativaId;

            using (pelbenexEntities db = new pelbenexEntities())
            {
                // Records are loaded and ordered by Id, not by the list's order.
                var documentsOrdered = db.Documents.Where(d => pageIds.Contains(d.Id)).OrderBy(d => d.Id).ToList();
                // With fewer than two records, nothing is created and the pages stay separate.
                if (documentsOrdered.Count < 2)
                    return;

                // Pages whose PDF file is missing are left out of the merged file, but the loop
                // below still marks every loaded record as merged.
                var paths = documentsOrdered.Select(p => new { p.Id, FilePath = Path.Combine(pdfFolderPath, p.Filename + ".pdf") })
                    .Where(x => File.Exists(x.FilePath)).ToList();
                // With fewer than two files on disk, nothing is written or changed.
                if (paths.Count < 2)
                    return;

                string mergedFilename = System.Guid.NewGuid().ToString();
                Directory.CreateDirectory(pdfFolderPath);
                string mergedPath = Path.Combine(pdfFolderPath, mergedFilename + ".pdf");

                // PdfCopy imports the pages as they are, so each one keeps its portrait or
                // landscape A4 size.
                using (FileStream fs = new FileStream(mergedPath, FileMode.Create, FileAccess.Write))
                {
                    var document = new iTextSharp.text.Document();
                    var copy = new PdfCopy(document, fs);
                    document.Open();
                    foreach (var item in paths)
                    {
                        using (PdfReader reader = new PdfReader(item.FilePath))
                        {
                            for (int i = 1; i <= reader.NumberOfPages; i++)
                                copy.AddPage(copy.GetImportedPage(reader, i));
                        }
                    }
                    document.Close();
                }

                // Built directly on the context rather than through DocumentBL; a blank user name
                // is stored as null.
                var mergedDoc = new Documents
                {
                    HierarchyId = _currentHierarchyId,
                    Filename = mergedFilename,
                    UserFilename = string.IsNullOrWhiteSpace(_userFilename) ? null : _userFilename,
                    CreatedBy = General.User.Id,
                    Created = System.DateTime.Now,
                    LastUpdatedBy = General.User.Id,
                    LastUpdated = System.DateTime.Now,
                    OCRText = null,
                    IsPrivate = false,
                    UnidadAdministrativaId = uaId
                };
                db.Documents.Add(mergedDoc);
                // The first save assigns mergedDoc.Id, which the page records need below.
                db.SaveChanges();

                foreach (var page in documentsOrdered)
                {
                    page.MergedIntoDocumentId = mergedDoc.Id;
                    page.LastUpdated = System.DateTime.Now;
                    page.LastUpdatedBy = General.User.Id;
                }

                // The second save links every page record to the merged document.
                db.SaveChanges();

                LogBL.AddLog("UNIR DOCUMENTOS (SCAN)", General.User.Id, mergedDoc.Id, "Merged " + documentsOrdered.Count + " scanned pages (IDs: " + string.Join(",", documentsOrdered.Select(p => p.Id)) + ")");

                // Page PDFs are deleted only after both saves, with errors ignored; the PNG files
                // are kept.
                foreach (var item in paths)
                {
                    try { if (File.Exists(item.FilePath)) File.Delete(item.FilePath); } catch { }
                }
            }
        }

        /// <summary>
        /// Logs each session state change; a failure while logging goes to the error file.
        /// </summary>
        private void TwainSession_StateChanged(object sender, System.EventArgs e)
        {
            try
            {
                PlatformInfo.Current.Log.Info("State changed to " + _twain.State + " on thread " + System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (System.Exception ex)
            {
                LogScanError(ex);
            }
        }

        /// <summary>
        /// Clears the current user and returns to the login form before closing this one.
        /// </summary>
        private void btnLogout_Click(object sender, System.EventArgs e)
        {
            General.User = null;
            Login login = new Login();
            login.Show();
            this.Close();
        }

        /// <summary>
        /// Resets the per-batch counters and copies the form's settings before enabling the source,
        /// so the transfer handlers see this batch's values. The button stays disabled until
        /// SourceDisabled or an error path turns it back on.
        /// </summary>
        private void btnScanDocuments_Click(object sender, System.EventArgs e)
        {
            btnScanDocuments.Enabled = false;
            _scannedDocumentsCount = 0;
            _discardedBlankCount = 0;
            lblScannedCount.Text = "0";
            _consecutive = (int)txtConsecutivo.Value;
            _userFilename = txtUserFilename.Text;
            _mergePagesIntoSingleDocument = chkSingleDocument.Checked;
            _scannedPageDocumentIds.Clear();

            try
            {
                // Below TWAIN state 3 the source manager is not open yet.
                if (_twain.State < 3)
                {
                    _twain.Open();
                }

                if (_twain.State == 3)
                {
                    // The selector is shown only when no default source exists; cancelling it
                    // leaves DefaultSource null.
                    if (_twain.DefaultSource == null)
                    {
                        _twain.ShowSourceSelector();
                    }

                    if (_twain.DefaultSource != null)
                    {
                        if (!_twain.DefaultSource.IsOpen)
                        {
                            _twain.DefaultSource.Open();
                        }

                        // Establecer modo de escaneo a color o blanco y negro según el checkbox
                        if (_twain.DefaultSource.Capabilities.ICapPixelType.IsSupported)
                        {
                            // RGB when the color box is checked, otherwise black and white; this
                            // is skipped when the source does not support the capability.
                            _twain.DefaultSource.Capabilities.ICapPixelType.SetValue(chkColor.Checked ? NTwain.Data.PixelType.RGB : NTwain.Data.PixelType.BlackWhite);
                        }

                        if (_twain.DefaultSource.IsOpen)
                        {
                            if (_twain.DefaultSource.Capabilities.CapUIControllable.IsSupported)
                            {
                                // The driver UI is hidden only when the source reports it can run
                                // without it; otherwise its UI is shown, modal.
                                _twain.DefaultSource.Enable(SourceEnableMode.NoUI, false, this.Handle);
                            }
                            else
                            {
                                _twain.DefaultSource.Enable(SourceEnableMode.ShowUI, true, this.Handle);
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No se seleccionó ninguna fuente de escaneo.", "Error de Escaneo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        btnScanDocuments.Enabled = true;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No se pudo iniciar el escáner.", "Error de Escaneo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    btnScanDocuments.Enabled = true;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show($"Error al iniciar el escaneo: {ex.Message}", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                btnScanDocuments.Enabled = true;
            }
        }

        /// <summary>
        /// Returns to the container view of the same node and closes this form.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            ContainerForm containerForm = new ContainerForm(_currentHierarchyId);
            containerForm.Show();
            this.Close();
        }

        /// <summary>
        /// Opens the barcode form for the top-level box above the current node; if none is found,
        /// the form stays open and shows an error.
        /// </summary>
        private void btnCloseBox_Click(object sender, System.EventArgs e)
        {
            // Encontrar la caja de nivel superior mediante el método de BL
            int? boxId = new HierarchyBL().GetTopLevelBoxId(_currentHierarchyId);
            if (boxId.HasValue)
            {
                BarcodeForm barcodeForm = new BarcodeForm(boxId.Value);
                barcodeForm.Show();
                this.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No se pudo encontrar la caja de nivel superior para cerrar.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
