// Stand-in for the NTwain library and a TWAIN scanner, with only the members that ScanForm calls.
// No device is driven: the scanner's pages are the image files of the folder named by the
// environment variable SCANNER_PAGES, handed over in name order. With SCANNER_PAGES unset there
// is no source; set to a folder that does not exist, the session fails to open.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using NTwain.Data;

namespace NTwain.Data
{
    public enum DataGroups { Image = 2 }

    public enum PixelType { BlackWhite = 0, RGB = 2 }

    public class TWIdentity
    {
        /// <summary>
        /// This stub ignores both arguments and returns an empty identity, whereas NTwain fills the
        /// identity from the assembly's version details.
        /// </summary>
        public static TWIdentity CreateFromAssembly(DataGroups dataGroup, Assembly assembly)
        {
            return new TWIdentity();
        }
    }
}

namespace NTwain
{
    public enum SourceEnableMode { NoUI, ShowUI }

    public class TwainException : Exception
    {
        public TwainException(string message) : base(message) { }
    }

    public class PlatformInfo
    {
        public static PlatformInfo Current { get; } = new PlatformInfo();
        public Log Log { get; } = new Log();
    }

    public class Log
    {
        public void Info(string message)
        {
            System.Diagnostics.Trace.WriteLine(message);
        }
    }

    public class TransferReadyEventArgs : EventArgs { }

    public class DataTransferredEventArgs : EventArgs
    {
        private readonly int _length;

        internal DataTransferredEventArgs(IntPtr nativeData, int length)
        {
            NativeData = nativeData;
            _length = length;
        }

        /// <summary>The page, as image file bytes in unmanaged memory, valid during the event.</summary>
        public IntPtr NativeData { get; }

        public Stream GetNativeImageStream()
        {
            byte[] data = new byte[_length];
            Marshal.Copy(NativeData, data, 0, _length);
            return new MemoryStream(data);
        }
    }

    public class TwainSession
    {
        private SynchronizationContext _context;

        public TwainSession(TWIdentity appId)
        {
            State = 2;
        }

        public event EventHandler StateChanged;
        public event EventHandler TransferError;
        public event EventHandler<TransferReadyEventArgs> TransferReady;
        public event EventHandler<DataTransferredEventArgs> DataTransferred;
        public event EventHandler SourceDisabled;

        /// <summary>Events are raised through this context, as it was when Open was called.</summary>
        public SynchronizationContext SynchronizationContext { get; set; }

        /// <summary>TWAIN state: 3 session open, 4 source open, 5 and up source enabled.</summary>
        public int State { get; private set; }

        public DataSource DefaultSource { get; private set; }

        public void Open()
        {
            string folder = Environment.GetEnvironmentVariable("SCANNER_PAGES");
            if (folder != null && !Directory.Exists(folder))
                throw new TwainException("The scanner page folder '" + folder + "' does not exist.");
            _context = SynchronizationContext;
            ShowSourceSelector();
            ChangeState(3);
        }

        /// <summary>Finds the source when SCANNER_PAGES names a folder; null when there is none.</summary>
        public DataSource ShowSourceSelector()
        {
            // In this stub no window opens and the folder is taken as the source silently, whereas
            // NTwain shows the TWAIN source selection dialog here.
            string folder = Environment.GetEnvironmentVariable("SCANNER_PAGES");
            if (DefaultSource == null && Directory.Exists(folder))
                DefaultSource = new DataSource(this, folder);
            return DefaultSource;
        }

        internal void ChangeState(int state)
        {
            State = state;
            Raise(() => StateChanged?.Invoke(this, EventArgs.Empty));
        }

        private void Raise(Action raise)
        {
            if (_context != null)
                _context.Send(_ => raise(), null);
            else
                raise();
        }

        internal void Transfer(string[] files, bool blackWhite)
        {
            ChangeState(6);
            foreach (string file in files)
            {
                byte[] page;
                try
                {
                    page = ReadPage(file, blackWhite);
                }
                catch (Exception)
                {
                    // Not an image: the page fails and the batch goes on.
                    Raise(() => TransferError?.Invoke(this, EventArgs.Empty));
                    continue;
                }

                Raise(() => TransferReady?.Invoke(this, new TransferReadyEventArgs()));
                ChangeState(7);
                IntPtr native = Marshal.AllocHGlobal(page.Length);
                try
                {
                    Marshal.Copy(page, 0, native, page.Length);
                    Raise(() => DataTransferred?.Invoke(this, new DataTransferredEventArgs(native, page.Length)));
                }
                finally
                {
                    Marshal.FreeHGlobal(native);
                }
                ChangeState(6);
            }
            ChangeState(4);
            Raise(() => SourceDisabled?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>Reads a page file as a bitmap, each pixel thresholded to black or white when asked.</summary>
        private static byte[] ReadPage(string file, bool blackWhite)
        {
            using (Image source = Image.FromStream(new MemoryStream(File.ReadAllBytes(file))))
            using (Bitmap page = new Bitmap(source.Width, source.Height, PixelFormat.Format24bppRgb))
            using (MemoryStream output = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    g.DrawImage(source, 0, 0, source.Width, source.Height);
                }
                if (blackWhite)
                {
                    Rectangle rect = new Rectangle(0, 0, page.Width, page.Height);
                    BitmapData data = page.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                    byte[] bgr = new byte[data.Stride * page.Height];
                    Marshal.Copy(data.Scan0, bgr, 0, bgr.Length);
                    for (int y = 0; y < page.Height; y++)
                    {
                        for (int x = 0; x < page.Width; x++)
                        {
                            int p = y * data.Stride + x * 3;
                            byte value = (bgr[p] * 114 + bgr[p + 1] * 587 + bgr[p + 2] * 299) / 1000 >= 128 ? (byte)255 : (byte)0;
                            bgr[p] = bgr[p + 1] = bgr[p + 2] = value;
                        }
                    }
                    Marshal.Copy(bgr, 0, data.Scan0, bgr.Length);
                    page.UnlockBits(data);
                }
                page.Save(output, ImageFormat.Bmp);
                return output.ToArray();
            }
        }
    }

    public class DataSource
    {
        private readonly TwainSession _session;
        private readonly string _folder;

        internal DataSource(TwainSession session, string folder)
        {
            _session = session;
            _folder = folder;
        }

        public bool IsOpen { get; private set; }

        public Capabilities Capabilities { get; } = new Capabilities();

        public void Open()
        {
            IsOpen = true;
            _session.ChangeState(4);
        }

        public void Close()
        {
            IsOpen = false;
            _session.ChangeState(3);
        }

        /// <summary>Returns at once; the pages are then transferred on another thread.</summary>
        public void Enable(SourceEnableMode mode, bool modal, IntPtr windowHandle)
        {
            _session.ChangeState(5);
            string[] files = Directory.GetFiles(_folder).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            bool blackWhite = Capabilities.ICapPixelType.Value == PixelType.BlackWhite;
            new Thread(() => _session.Transfer(files, blackWhite)) { IsBackground = true }.Start();
        }
    }

    public class Capabilities
    {
        public Capability<PixelType> ICapPixelType { get; } = new Capability<PixelType>(PixelType.RGB);
        public Capability<bool> CapUIControllable { get; } = new Capability<bool>(true);
    }

    public class Capability<T>
    {
        public Capability(T value)
        {
            Value = value;
        }

        /// <summary>
        /// Fixed to true in this stub, whereas in NTwain it reflects what the open source reports
        /// for the capability.
        /// </summary>
        public bool IsSupported => true;

        public T Value { get; private set; }

        public void SetValue(T value)
        {
            // This stub only stores the value, whereas NTwain sends it to the open source, which
            // may refuse it.
            Value = value;
        }
    }
}
