// Stand-in for the ActiveX camera control (the control itself, its camera devices and their
// driver), which needs Windows COM and real hardware. It implements the control's interfaces in
// managed code, keeps each camera's settings as plain state, makes blank placeholder images of the
// right size, and does for an AxLiteArrayCtrl what Windows' ActiveX activation does.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using AxLiteArrayCtrlLib;
    using LiteArrayCtrlLib;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;

    public class LiteArrayCtrlStandIn : LiteArrayCtrl, IConnectionPointContainer, IConnectionPoint
    {
        public class Camera
        {
            public string Name;
            public Size[] Resolutions;
            public short ResIndex, ColorIndex, QuarterTurns, ZoomSteps, CaptureMode, MouseMode;
            public bool AutoRotate, Visible = true, Previewing, AutoCapturing;
            public string WelcomeText = "", Barcode = "";
            public Stream Recording;
            public System.Threading.Timer Timer;
        }

        public struct IDCard
        {
            public string Name, Sex, Nation, BirthYear, BirthMonth, BirthDay, Number, Address, Department, Term;
        }

        public readonly List<Camera> Cameras = new List<Camera>();

        /// <summary>The card lying on the reader; null when there is none.</summary>
        public IDCard? CardOnReader;

        /// <summary>What AboutBox and ShowProperty asked for; the real control opens a dialog.</summary>
        public readonly List<string> Dialogs = new List<string>();

        /// <summary>The sinks advised on the connection point, by cookie.</summary>
        public readonly Dictionary<int, _DLiteArrayCtrlEvents> Sinks = new Dictionary<int, _DLiteArrayCtrlEvents>();

        private readonly _DLiteArrayCtrlEvents_Event events;
        private readonly List<Tuple<byte[], string>> pages = new List<Tuple<byte[], string>>();
        private IDCard? cardRead;
        private int lastCookie;

        public LiteArrayCtrlStandIn()
        {
            // As the runtime does for a COM object: the provider named on the event interface.
            ComEventInterfaceAttribute eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DLiteArrayCtrlEvents_Event), typeof(ComEventInterfaceAttribute));
            this.events = (_DLiteArrayCtrlEvents_Event)Activator.CreateInstance(eventInterface.EventProvider, this);
        }

        public short AddCamera(string name, params Size[] resolutions)
        {
            this.Cameras.Add(new Camera { Name = name, Resolutions = resolutions });
            return (short)(this.Cameras.Count - 1);
        }

        /// <summary>A page put under camera dev: raises AutoCapTrigger while auto-capture runs there.</summary>
        public void PlaceDocument(short dev)
        {
            Camera camera = this.Cam(dev);
            if (camera != null && camera.AutoCapturing)
            {
                this.Raise(sink => sink.AutoCapTrigger());
            }
        }

        /// <summary>The host's part: what ActiveX activation and AxHost.CreateSink do on Windows.</summary>
        public void AttachTo(AxLiteArrayCtrl ctrl)
        {
            // AttachTo only stores this object as the wrapper's instance, calls AttachInterfaces
            // and advises one multicaster sink. Unlike AxHost's own activation on Windows, nothing
            // sites the control or activates it in place, so no control window exists.
            typeof(System.Windows.Forms.AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ctrl, this);
            typeof(AxLiteArrayCtrl).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, null);
            int cookie;
            this.Advise(new AxLiteArrayCtrlEventMulticaster(ctrl), out cookie);
        }

        public event _DLiteArrayCtrlEvents_AutoCapTriggerEventHandler AutoCapTrigger
        {
            add { this.events.AutoCapTrigger += value; }
            remove { this.events.AutoCapTrigger -= value; }
        }

        public event LiteArrayCtrlLib._DLiteArrayCtrlEvents_TimerCapTriggerEventHandler TimerCapTrigger
        {
            add { this.events.TimerCapTrigger += value; }
            remove { this.events.TimerCapTrigger -= value; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(_DLiteArrayCtrlEvents).GUID ? this : null;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (this.Sinks)
            {
                pdwCookie = ++this.lastCookie;
                this.Sinks.Add(pdwCookie, (_DLiteArrayCtrlEvents)pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (this.Sinks)
            {
                this.Sinks.Remove(dwCookie);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }

        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        public void AboutBox() { this.Dialogs.Add("AboutBox"); }

        public void ShowProperty(short iDevIndex) { this.Set(iDevIndex, camera => this.Dialogs.Add("ShowProperty " + iDevIndex)); }

        public short GetCameraCount() { return (short)this.Cameras.Count; }

        public string GetDevName(short iDevIndex) { return this.Cam(iDevIndex)?.Name ?? ""; }

        public short GetResCount(short iDevIndex) { return (short)(this.Cam(iDevIndex)?.Resolutions.Length ?? 0); }

        public int GetResWidth(short iDevIndex, short iResIndex) { return this.Res(iDevIndex, iResIndex)?.Width ?? 0; }

        public int GetResHeight(short iDevIndex, short iResIndex) { return this.Res(iDevIndex, iResIndex)?.Height ?? 0; }

        public void SetDevRes(short iDevIndex, short iResIndex)
        {
            if (this.Res(iDevIndex, iResIndex) != null)
            {
                this.Cameras[iDevIndex].ResIndex = iResIndex;
            }
        }

        public void SetDevColor(short iDevIndex, short iClrIndex) { this.Set(iDevIndex, camera => camera.ColorIndex = iClrIndex); }

        public short StartPreview(short iDevIndex) { return this.Set(iDevIndex, camera => camera.Previewing = true); }

        public void StopPreview(short iDevIndex) { this.Set(iDevIndex, camera => camera.Previewing = false); }

        public void ResetVideoShow(short iDevIndex) { this.Set(iDevIndex, camera => camera.ZoomSteps = camera.QuarterTurns = 0); }

        public short SetVisible(short iDevIndex, bool bVisible) { return this.Set(iDevIndex, camera => camera.Visible = bVisible); }

        public void SetWelcomeStr(short iDevIndex, string str) { this.Set(iDevIndex, camera => camera.WelcomeText = str); }

        public int SetMouseMode(short iDevIndex, short iMode)
        {
            Camera camera = this.Cam(iDevIndex);
            if (camera == null)
            {
                return -1;
            }
            int previous = camera.MouseMode;
            camera.MouseMode = iMode;
            return previous;
        }

        public void RotateLeft(short iDevIndex) { this.Set(iDevIndex, camera => camera.QuarterTurns = (short)((camera.QuarterTurns + 3) % 4)); }

        public void RotateRight(short iDevIndex) { this.Set(iDevIndex, camera => camera.QuarterTurns = (short)((camera.QuarterTurns + 1) % 4)); }

        public void SetRotate(short iDevIndex, short iAngleIndex)
        {
            if (iAngleIndex >= 0 && iAngleIndex <= 3)
            {
                this.Set(iDevIndex, camera => camera.QuarterTurns = iAngleIndex);
            }
        }

        public void SetupAutoRotate(short iDevIndex, bool bEnable) { this.Set(iDevIndex, camera => camera.AutoRotate = bEnable); }

        public void ZoomIn(short iDevIndex) { this.Set(iDevIndex, camera => camera.ZoomSteps++); }

        public void ZoomOut(short iDevIndex) { this.Set(iDevIndex, camera => camera.ZoomSteps--); }

        public void SetCaptureMode(short iDevIndex, short iMode) { this.Set(iDevIndex, camera => camera.CaptureMode = iMode); }

        public short Capture(short iDevIndex, string szFilePath)
        {
            byte[] frame = this.Frame(iDevIndex);
            return frame == null ? (short)-1 : Done(() => File.WriteAllBytes(szFilePath, frame));
        }

        public string CaptureAsBase64(short iDevIndex) { return ToBase64(this.Frame(iDevIndex)); }

        public string GetBase64(string szFilePath) { return Try(() => Convert.ToBase64String(File.ReadAllBytes(szFilePath)), ""); }

        public bool DelFile(string sFilePath)
        {
            return Try(() =>
            {
                if (!File.Exists(sFilePath))
                {
                    return false;
                }
                File.Delete(sFilePath);
                return true;
            }, false);
        }

        public short StartAutoCap(short iDevIndex) { return this.Set(iDevIndex, camera => camera.AutoCapturing = true); }

        public short StopAutoCap(short iDevIndex) { return this.Set(iDevIndex, camera => camera.AutoCapturing = false); }

        public short StartTimerCap(short iDevIndex, short nTime)
        {
            Camera camera = this.Cam(iDevIndex);
            if (camera == null || nTime <= 0)
            {
                return -1;
            }
            this.StopTimerCap(iDevIndex);
            camera.Timer = new System.Threading.Timer(state => this.Raise(sink => sink.TimerCapTrigger(iDevIndex)), null, nTime * 1000, nTime * 1000);
            return 0;
        }

        public void StopTimerCap(short iDevIndex)
        {
            Camera camera = this.Cam(iDevIndex);
            if (camera?.Timer != null)
            {
                camera.Timer.Dispose();
                camera.Timer = null;
            }
        }

        public short PDFAddImage(string sFilePath) { return Done(() => this.AddPage(File.ReadAllBytes(sFilePath), null)); }

        public short PDFAddBase64(string sBase64Code, string sText) { return Done(() => this.AddPage(Convert.FromBase64String(sBase64Code), sText)); }

        public short PDFMakePDF(string sFilePath) { return Done(() => File.WriteAllBytes(sFilePath, this.MakePdf())); }

        public string MakePDFAsBase64() { return this.pages.Count == 0 ? "" : Convert.ToBase64String(this.MakePdf()); }

        public short StartRecord(short iDev, string szFilePath, bool bAudio)
        {
            byte[] frame = this.Frame(iDev);
            Camera camera = this.Cam(iDev);
            if (frame == null || camera.Recording != null)
            {
                return -1;
            }
            return Done(() =>
            {
                camera.Recording = File.Create(szFilePath);
                camera.Recording.Write(frame, 0, frame.Length);
            });
        }

        public void StopRecord(short iDev)
        {
            Camera camera = this.Cam(iDev);
            if (camera?.Recording != null)
            {
                camera.Recording.Dispose();
                camera.Recording = null;
            }
        }

        public string ReadBarcode(short iDevIndex) { return this.Cam(iDevIndex)?.Barcode ?? ""; }

        public bool ReadIDCard()
        {
            this.cardRead = this.CardOnReader;
            return this.cardRead != null;
        }

        public string GetIDName() { return this.cardRead?.Name ?? ""; }

        public string GetIDSex() { return this.cardRead?.Sex ?? ""; }

        public string GetIDNation() { return this.cardRead?.Nation ?? ""; }

        public string GetIDBirthYear() { return this.cardRead?.BirthYear ?? ""; }

        public string GetIDBirthMonth() { return this.cardRead?.BirthMonth ?? ""; }

        public string GetIDBirthDay() { return this.cardRead?.BirthDay ?? ""; }

        public string GetIDNum() { return this.cardRead?.Number ?? ""; }

        public string GetIDAddress() { return this.cardRead?.Address ?? ""; }

        public string GetIDDepart() { return this.cardRead?.Department ?? ""; }

        public string GetIDTermDay() { return this.cardRead?.Term ?? ""; }

        public string GetIDHeadImagePath() { return ToTempFile("LiteArrayCtrlStandIn_head.jpg", this.HeadImage()); }

        public string GetIDHeadImageBase64() { return ToBase64(this.HeadImage()); }

        public string MakeIDCardImage() { return ToTempFile("LiteArrayCtrlStandIn_card.jpg", this.CardImage()); }

        public string MakeIDCardImageBase64() { return ToBase64(this.CardImage()); }

        private Camera Cam(short dev)
        {
            return dev >= 0 && dev < this.Cameras.Count ? this.Cameras[dev] : null;
        }

        private Size? Res(short dev, short res)
        {
            Camera camera = this.Cam(dev);
            return camera != null && res >= 0 && res < camera.Resolutions.Length ? camera.Resolutions[res] : (Size?)null;
        }

        /// <summary>Applies a setting to camera dev: 0, or -1 when there is no such camera.</summary>
        private short Set(short dev, Action<Camera> set)
        {
            Camera camera = this.Cam(dev);
            if (camera == null)
            {
                return -1;
            }
            set(camera);
            return 0;
        }

        private void Raise(Action<_DLiteArrayCtrlEvents> raise)
        {
            List<_DLiteArrayCtrlEvents> sinks;
            lock (this.Sinks)
            {
                sinks = new List<_DLiteArrayCtrlEvents>(this.Sinks.Values);
            }
            sinks.ForEach(raise);
        }

        /// <summary>The camera's current frame: a blank JPEG of its resolution, turned; null when refused.</summary>
        private byte[] Frame(short dev)
        {
            Size? size = this.Res(dev, this.Cam(dev)?.ResIndex ?? 0);
            if (size == null)
            {
                return null;
            }
            return this.Cameras[dev].QuarterTurns % 2 == 0 ? Jpeg(size.Value.Width, size.Value.Height, null) : Jpeg(size.Value.Height, size.Value.Width, null);
        }

        private byte[] HeadImage()
        {
            return this.cardRead == null ? null : Jpeg(102, 126, null);
        }

        private byte[] CardImage()
        {
            if (this.cardRead == null)
            {
                return null;
            }
            IDCard card = this.cardRead.Value;
            string text = string.Join("\n", card.Name, card.Sex + "  " + card.Nation, card.BirthYear + "-" + card.BirthMonth + "-" + card.BirthDay, card.Address, card.Number, card.Department, card.Term);
            return Jpeg(856, 540, graphics =>
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, 20))
                {
                    graphics.DrawString(text, font, Brushes.Black, 40, 40);
                }
            });
        }

        private void AddPage(byte[] image, string title)
        {
            using (Image.FromStream(new MemoryStream(image)))
            {
            }
            this.pages.Add(Tuple.Create(image, title));
        }

        /// <summary>One PDF page a page added, each the size of its image; empties the pages.</summary>
        private byte[] MakePdf()
        {
            if (this.pages.Count == 0)
            {
                throw new InvalidOperationException("No pages");
            }
            using (PdfDocument document = new PdfDocument())
            using (MemoryStream stream = new MemoryStream())
            {
                foreach (Tuple<byte[], string> page in this.pages)
                {
                    XImage image = XImage.FromStream(new MemoryStream(page.Item1));
                    PdfPage pdfPage = document.AddPage();
                    pdfPage.Width = XUnit.FromPoint(image.PointWidth);
                    pdfPage.Height = XUnit.FromPoint(image.PointHeight);
                    using (XGraphics graphics = XGraphics.FromPdfPage(pdfPage))
                    {
                        graphics.DrawImage(image, 0, 0, image.PointWidth, image.PointHeight);
                    }
                    if (!string.IsNullOrEmpty(page.Item2))
                    {
                        document.Outlines.Add(page.Item2, pdfPage);
                    }
                }
                document.Save(stream);
                this.pages.Clear();
                return stream.ToArray();
            }
        }

        private static byte[] Jpeg(int width, int height, Action<Graphics> draw)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                draw?.Invoke(graphics);
                bitmap.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }

        private static string ToBase64(byte[] data)
        {
            return data == null ? "" : Convert.ToBase64String(data);
        }

        private static string ToTempFile(string name, byte[] data)
        {
            if (data == null)
            {
                return "";
            }
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllBytes(path, data);
            return path;
        }

        private static T Try<T>(Func<T> func, T refused)
        {
            try
            {
                return func();
            }
            catch (Exception)
            {
                return refused;
            }
        }

        /// <summary>0 when the action is done, -1 when it throws.</summary>
        private static short Done(Action action)
        {
            return Try(() =>
            {
                action();
                return (short)0;
            }, (short)-1);
        }
    }
}
