// Stand-in for PdfiumViewer (not served by any registry): a PDF document opened with the native PDFium.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private static readonly object Sync = new object();
        private IntPtr document;
        private GCHandle pin;

        static PdfDocument()
        {
            FPDF_InitLibrary();
        }

        private PdfDocument(byte[] bytes)
        {
            Bytes = bytes;
            pin = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            lock (Sync)
            {
                document = FPDF_LoadMemDocument(pin.AddrOfPinnedObject(), bytes.Length, null);
                if (document == IntPtr.Zero)
                {
                    ulong error = FPDF_GetLastError();
                    pin.Free();
                    throw new Exception("PDFium cannot open the document (error " + error + ").");
                }
                PageCount = FPDF_GetPageCount(document);
            }
        }

        internal byte[] Bytes { get; private set; }

        internal int PageCount { get; private set; }

        public static PdfDocument Load(string path)
        {
            return new PdfDocument(File.ReadAllBytes(path));
        }

        public static PdfDocument Load(Stream stream)
        {
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
            MemoryStream memory = new MemoryStream();
            stream.CopyTo(memory);
            return new PdfDocument(memory.ToArray());
        }

        internal Bitmap Render(int index, float scale)
        {
            lock (Sync)
            {
                IntPtr page = FPDF_LoadPage(document, index);
                int width = (int)(FPDF_GetPageWidthF(page) * scale);
                int height = (int)(FPDF_GetPageHeightF(page) * scale);
                Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                IntPtr native = FPDFBitmap_CreateEx(width, height, 4, data.Scan0, data.Stride);
                FPDFBitmap_FillRect(native, 0, 0, width, height, 0xFFFFFFFF);
                FPDF_RenderPageBitmap(native, page, 0, 0, width, height, 0, 0x01);
                FPDFBitmap_Destroy(native);
                bitmap.UnlockBits(data);
                FPDF_ClosePage(page);
                return bitmap;
            }
        }

        public void Dispose()
        {
            lock (Sync)
            {
                if (document != IntPtr.Zero)
                {
                    FPDF_CloseDocument(document);
                    document = IntPtr.Zero;
                    pin.Free();
                }
            }
        }

        // "unsigned long" (FPDF_DWORD) is 64 bits on Linux, hence ulong.
        [DllImport("pdfium")] private static extern void FPDF_InitLibrary();
        [DllImport("pdfium")] private static extern IntPtr FPDF_LoadMemDocument(IntPtr data, int size, string password);
        [DllImport("pdfium")] private static extern ulong FPDF_GetLastError();
        [DllImport("pdfium")] private static extern int FPDF_GetPageCount(IntPtr document);
        [DllImport("pdfium")] private static extern void FPDF_CloseDocument(IntPtr document);
        [DllImport("pdfium")] private static extern IntPtr FPDF_LoadPage(IntPtr document, int index);
        [DllImport("pdfium")] private static extern float FPDF_GetPageWidthF(IntPtr page);
        [DllImport("pdfium")] private static extern float FPDF_GetPageHeightF(IntPtr page);
        [DllImport("pdfium")] private static extern void FPDF_ClosePage(IntPtr page);
        [DllImport("pdfium")] private static extern IntPtr FPDFBitmap_CreateEx(int width, int height, int format, IntPtr scan0, int stride);
        [DllImport("pdfium")] private static extern int FPDFBitmap_FillRect(IntPtr bitmap, int left, int top, int width, int height, ulong color);
        [DllImport("pdfium")] private static extern void FPDF_RenderPageBitmap(IntPtr bitmap, IntPtr page, int x, int y, int width, int height, int rotate, int flags);
        [DllImport("pdfium")] private static extern void FPDFBitmap_Destroy(IntPtr bitmap);
    }
}
