using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Microsoft.EntityFrameworkCore;
using PELBENEX.DA;
using Xunit;

namespace PELBENEX.Win.Tests
{
    /// <summary>ScanForm's batches through the stand-in scanner, the database and real folders.</summary>
    public class ScanFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own Guid-named root.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "pelbenex-" + Guid.NewGuid());
        private readonly string _pages;

        public ScanFormTests()
        {
            _pages = Directory.CreateDirectory(Path.Combine(_root, "pages")).FullName;
            General.ImagesPath = Path.Combine(_root, "img");
            General.PDFsPath = Path.Combine(_root, "pdf");
            General.BlankPageDiscardEnabled = true;
            Environment.SetEnvironmentVariable("SCANNER_PAGES", _pages);
            Ui.LogIn();
            // RESTART IDENTITY resets the id sequences, so document and log ids start afresh each
            // test. The quoted names keep PostgreSQL's case-sensitive table names.
            using (pelbenexEntities db = new pelbenexEntities())
                db.Database.ExecuteSqlRaw("TRUNCATE \"DocumentTags\", \"Logs\", \"Documents\" RESTART IDENTITY");
        }

        public void Dispose()
        {
            // Unset so that a later test sees no scanner unless it sets one itself.
            Environment.SetEnvironmentVariable("SCANNER_PAGES", null);
            Directory.Delete(_root, true);
        }

        /// <summary>A page of the given size, white with a red block over its top half unless blank.</summary>
        private void AddPage(string name, int width, int height, bool blank = false)
        {
            // The red block covers rows 0 to height/2 - 1, for example 40 rows on an 80-high page.
            // A blank page stays all white.
            using (Bitmap page = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                if (!blank)
                    g.FillRectangle(Brushes.Red, 0, 0, width, height / 2);
                page.Save(Path.Combine(_pages, name + ".png"));
            }
        }

        /// <summary>
        /// fill sets the form's fields before the click.
        /// </summary>
        private static ScanForm Scan(Action<ScanForm> fill = null)
        {
            ScanForm form = Ui.Show(new ScanForm(FormsTests.FolderA));
            fill?.Invoke(form);
            Ui.Click(form, "btnScanDocuments");
            Ui.WaitUntil(() => Ui.Get<Button>(form, "btnScanDocuments").Enabled);
            return form;
        }

        /// <summary>
        /// Gives Folder A's place under a storage root, for example img/Caja 1/Folder A.
        /// </summary>
        private static string Folder(string path)
        {
            return Path.Combine(path, "Caja 1", "Folder A");
        }

        private static T Query<T>(Func<pelbenexEntities, T> query)
        {
            // Uses a fresh context for every query, so each one reads what ScanForm committed
            // rather than entities already tracked.
            using (pelbenexEntities db = new pelbenexEntities())
                return query(db);
        }

        /// <summary>The distinct colours of a stored page, from its top left pixel on.</summary>
        private static int[] Colours(string png)
        {
            // Walks pixels row by row: x = i % width and y = i / width, so on a 60-wide image i =
            // 61 is pixel (1,1). Distinct keeps first-seen order, so the top-left colour comes
            // first.
            using (Bitmap image = new Bitmap(png))
                return Enumerable.Range(0, image.Width * image.Height).Select(i => image.GetPixel(i % image.Width, i / image.Width).ToArgb()).Distinct().ToArray();
        }

        [Fact]
        public void Batch_SavesEachPageAsPngPdfAndDocument_WithTagsAndLog()
        {
            AddPage("1", 60, 80);
            AddPage("2", 80, 50);
            File.WriteAllText(Path.Combine(_pages, "3.txt"), "no es una imagen");
            Ui.Run(() =>
            {
                ScanForm form = Scan(f =>
                {
                    Ui.Get<TextBox>(f, "txtUserFilename").Text = "Acta";
                    // Numbers start at 5, one per kept page, which leaves 7 for the next batch.
                    Ui.Get<NumericUpDown>(f, "txtConsecutivo").Value = 5;
                    // The expected tags below show that "a, ,b" is split on commas into a, an
                    // empty tag and b.
                    Ui.Get<TextBox>(f, "txtTags").Text = "a, ,b";
                });
                Assert.Equal("2", Ui.Get<Label>(form, "lblScannedCount").Text);
                Assert.Equal(7, Ui.Get<NumericUpDown>(form, "txtConsecutivo").Value);
            });

            var documents = Query(db => db.Documents.OrderBy(d => d.Id).ToList());
            Assert.Equal(new int?[] { 5, 6 }, documents.Select(d => d.Consecutive));
            Assert.All(documents, d =>
            {
                Assert.Equal(("Acta", FormsTests.FolderA, (int?)10), (d.UserFilename, d.HierarchyId, d.UnidadAdministrativaId));
                Assert.Equal(new[] { Color.Black.ToArgb(), Color.White.ToArgb() }, Colours(Path.Combine(Folder(General.ImagesPath), d.Filename + ".png")));
                Assert.Equal(new[] { "a", "", "b" }, Query(db => db.DocumentTags.Where(t => t.DocumentId == d.Id).OrderBy(t => t.Id).Select(t => t.Tag).ToList()));
            });
            // Page 1 is 60x80 (portrait) and page 2 is 80x50 (landscape). Each PDF must hold one
            // page whose orientation follows its image.
            var landscape = documents.Select(d =>
            {
                using (PdfReader reader = new PdfReader(Path.Combine(Folder(General.PDFsPath), d.Filename + ".pdf")))
                    return reader.NumberOfPages == 1 && reader.GetPageSizeWithRotation(1).Width > reader.GetPageSizeWithRotation(1).Height;
            });
            Assert.Equal(new[] { false, true }, landscape);
            // There is one NUEVO DOCUMENTO log per document, in the same order as the documents.
            Assert.Equal(documents.Select(d => d.Id), Query(db => db.Logs.Where(l => l.Action == "NUEVO DOCUMENTO").OrderBy(l => l.Id).Select(l => l.DocumentId).ToList()));
        }

        [Fact]
        public void SingleDocument_MergesThePagePdfsInOrder_AndColourPagesKeepTheirColours()
        {
            AddPage("1", 60, 80);
            AddPage("2", 80, 50);
            AddPage("3", 60, 80);
            // Three pages merged into one document. chkColor keeps them in RGB, so red survives in
            // the PNGs.
            Ui.Run(() => Scan(f =>
            {
                Ui.Get<CheckBox>(f, "chkSingleDocument").Checked = true;
                Ui.Get<CheckBox>(f, "chkColor").Checked = true;
            }));

            var documents = Query(db => db.Documents.OrderBy(d => d.Id).ToList());
            // The merged document is the only one without a consecutive number, and all three page
            // documents point to it through MergedIntoDocumentId.
            Documents merged = documents.Single(d => d.Consecutive == null);
            Assert.Equal(3, documents.Count(d => d.MergedIntoDocumentId == merged.Id));
            Assert.All(documents.Where(d => d != merged), page =>
            {
                // After merging, page documents keep their PNGs but have no PDF of their own.
                Assert.False(File.Exists(Path.Combine(Folder(General.PDFsPath), page.Filename + ".pdf")));
                Assert.Contains(Color.Red.ToArgb(), Colours(Path.Combine(Folder(General.ImagesPath), page.Filename + ".png")));
            });
            using (PdfReader reader = new PdfReader(Path.Combine(Folder(General.PDFsPath), merged.Filename + ".pdf")))
                Assert.Equal(new[] { false, true, false }, Enumerable.Range(1, reader.NumberOfPages).Select(i => reader.GetPageSizeWithRotation(i).Width > reader.GetPageSizeWithRotation(i).Height));
            Assert.Equal(merged.Id, Query(db => db.Logs.Single(l => l.Action == "UNIR DOCUMENTOS (SCAN)").DocumentId));
        }

        [Fact]
        public void BlankPage_IsDiscardedAndCounted_WithoutUsingTheNumber_AndOnePageIsNotMerged()
        {
            // Page 1 is all white and is discarded; page 2 is kept.
            AddPage("1", 60, 80, blank: true);
            AddPage("2", 60, 80);
            Ui.Run(() =>
            {
                ScanForm form = Scan(f =>
                {
                    Ui.Get<NumericUpDown>(f, "txtConsecutivo").Value = 3;
                    Ui.Get<CheckBox>(f, "chkSingleDocument").Checked = true;
                });
                // Only one page remains, so chkSingleDocument merges nothing. The discarded page
                // uses no number: 3 goes to the kept page and 4 comes next.
                Assert.Equal("1 (1 en blanco descartadas)", Ui.Get<Label>(form, "lblScannedCount").Text);
                Assert.Equal(4, Ui.Get<NumericUpDown>(form, "txtConsecutivo").Value);
            });

            Documents kept = Query(db => db.Documents.Single());
            Assert.Equal((int?)3, kept.Consecutive);
            Assert.Null(kept.MergedIntoDocumentId);
            Assert.Equal(1, Query(db => db.Logs.Count(l => l.Action == "DESCARTAR PAGINA EN BLANCO")));
        }

        [Fact]
        public void NoSource_WarnsAndEnablesTheButtonAgain()
        {
            Environment.SetEnvironmentVariable("SCANNER_PAGES", null);
            Ui.Run(() => Scan());
            Assert.Equal(new[] { "No se seleccionó ninguna fuente de escaneo." }, Ui.Messages);
        }

        [Fact]
        public void TwainFailingToOpen_ShowsTheErrorAndDisablesScanning()
        {
            Environment.SetEnvironmentVariable("SCANNER_PAGES", Path.Combine(_root, "missing"));
            Ui.Run(() =>
            {
                ScanForm form = Ui.Show(new ScanForm(FormsTests.FolderA));
                Assert.StartsWith("Error al inicializar TWAIN: ", Ui.Messages.Single());
                Assert.False(Ui.Get<Button>(form, "btnScanDocuments").Enabled);
            });
        }

        [Fact]
        public void FailingPages_AreWrittenToTheScanErrorLogAndWarned_AndTheBatchGoesOn()
        {
            // The path ScanForm writes to; under Mono it is one file name in the working folder.
            string log = @"C:\temp\PELBENEX_ScanError.log";
            // Deleted first so the count below sees only this test's errors.
            File.Delete(log);
            AddPage("1", 60, 80);
            AddPage("2", 60, 80);
            // A file sits where the images folder should be, so storing every page fails. Each
            // page must be warned once, each failure must be logged with a stack trace, and no
            // document row is saved.
            File.WriteAllText(General.ImagesPath, "un archivo donde va la carpeta de imágenes");
            Ui.Run(() => Scan());

            Assert.Equal(new[] { "Problema con el escáner, de aviso a Sistemas.", "Problema con el escáner, de aviso a Sistemas." }, Ui.Messages);
            Assert.Equal(2, File.ReadAllLines(log).Count(line => line.Contains("StackTrace:")));
            Assert.Equal(0, Query(db => db.Documents.Count()));
        }
    }
}
