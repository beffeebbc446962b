namespace LiteArrayCtrlLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using AxLiteArrayCtrlLib;
    using Stubs;
    using Xunit;

    /// <summary>
    /// Each use of the control, through an AxLiteArrayCtrl attached to the stand-in, as a form's
    /// code makes it.
    /// </summary>
    public class AttachedControlTests : IDisposable
    {
        private readonly LiteArrayCtrlStandIn standIn = new LiteArrayCtrlStandIn();
        private readonly AxLiteArrayCtrl ctrl = new AxLiteArrayCtrl();
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public AttachedControlTests()
        {
            // Camera 0 has two sizes and uses 320 x 240 by default, so rotation shows as swapped
            // width and height; camera 1 has only 64 x 48, so resolution index 1 is out of range
            // there.
            this.standIn.AddCamera("Document camera", new Size(320, 240), new Size(160, 100));
            this.standIn.AddCamera("Face camera", new Size(64, 48));
            // Attaching must come before any call on the wrapper, which otherwise throws
            // InvalidActiveXStateException.
            this.standIn.AttachTo(this.ctrl);
            Directory.CreateDirectory(this.folder);
        }

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
        }

        [Fact]
        public void CamerasAndResolutions()
        {
            Assert.Equal(2, this.ctrl.GetCameraCount());
            Assert.Equal("Face camera", this.ctrl.GetDevName(1));
            Assert.Equal(2, this.ctrl.GetResCount(0));
            Assert.Equal(new[] { 160, 100 }, new[] { this.ctrl.GetResWidth(0, 1), this.ctrl.GetResHeight(0, 1) });
            this.ctrl.SetDevRes(0, 1);
            this.ctrl.SetDevColor(0, 2);
            Assert.Equal(1, this.standIn.Cameras[0].ResIndex);
            Assert.Equal(2, this.standIn.Cameras[0].ColorIndex);
            // A device or resolution out of range gives an empty name or a zero width, not an
            // exception: camera 1 has a single size, so (1, 1) falls outside it.
            Assert.Equal("", this.ctrl.GetDevName(2));
            Assert.Equal(0, this.ctrl.GetResWidth(1, 1));
        }

        [Fact]
        public void PreviewAndDisplay()
        {
            LiteArrayCtrlStandIn.Camera camera = this.standIn.Cameras[1];
            Assert.Equal(0, this.ctrl.StartPreview(1));
            Assert.True(camera.Previewing);
            this.ctrl.StopPreview(1);
            Assert.False(camera.Previewing);
            Assert.Equal(0, this.ctrl.SetVisible(1, false));
            Assert.False(camera.Visible);
            this.ctrl.SetWelcomeStr(1, "Welcome");
            Assert.Equal("Welcome", camera.WelcomeText);
            this.ctrl.SetMouseMode(1, 2);
            // SetMouseMode returns the mode it replaces, so after setting 2, the call that sets 0
            // returns 2.
            Assert.Equal(2, this.ctrl.SetMouseMode(1, 0));
            this.ctrl.ZoomIn(1);
            this.ctrl.RotateRight(1);
            this.ctrl.ResetVideoShow(1);
            // ResetVideoShow clears both the zoom steps and the quarter turns, here one of each.
            Assert.Equal(new[] { 0, 0 }, new int[] { camera.ZoomSteps, camera.QuarterTurns });
            this.ctrl.ShowProperty(1);
            this.ctrl.AboutBox();
            Assert.Equal(new[] { "ShowProperty 1", "AboutBox" }, this.standIn.Dialogs);
            Assert.Equal(-1, this.ctrl.StartPreview(2));
        }

        [Fact]
        public void ImageAdjustment()
        {
            LiteArrayCtrlStandIn.Camera camera = this.standIn.Cameras[0];
            this.ctrl.RotateRight(0);
            // One right turn makes QuarterTurns odd, so the frame comes out 240 x 320; RotateLeft
            // adds 3 modulo 4, bringing 1 back to 0 and the size back to 320 x 240.
            Assert.Equal(new Size(240, 320), this.CapturedSize(0));
            this.ctrl.RotateLeft(0);
            Assert.Equal(new Size(320, 240), this.CapturedSize(0));
            this.ctrl.SetRotate(0, 3);
            Assert.Equal(3, camera.QuarterTurns);
            this.ctrl.ZoomIn(0);
            this.ctrl.ZoomIn(0);
            this.ctrl.ZoomOut(0);
            Assert.Equal(1, camera.ZoomSteps);
            this.ctrl.SetupAutoRotate(0, true);
            this.ctrl.SetCaptureMode(0, 1);
            Assert.True(camera.AutoRotate);
            Assert.Equal(1, camera.CaptureMode);
        }

        [Fact]
        public void Capture()
        {
            string path = Path.Combine(this.folder, "capture.jpg");
            // Camera 1 has only one size, so the file is a 64 x 48 JPEG, the same size that
            // CaptureAsBase64 gives.
            Assert.Equal(0, this.ctrl.Capture(1, path));
            using (Image image = Image.FromFile(path))
            {
                Assert.Equal(new Size(64, 48), image.Size);
            }
            Assert.Equal(new Size(64, 48), this.CapturedSize(1));
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(path)), this.ctrl.GetBase64(path));
            // The first delete finds the file and removes it. The second finds nothing and returns
            // false, and reading the missing file then gives an empty string.
            Assert.True(this.ctrl.DelFile(path));
            Assert.False(this.ctrl.DelFile(path));
            Assert.Equal("", this.ctrl.GetBase64(path));
            Assert.Equal(-1, this.ctrl.Capture(2, path));
        }

        [Fact]
        public void AutomaticCapture()
        {
            int triggers = 0;
            this.ctrl.AutoCapTrigger += (sender, e) => triggers++;
            // No trigger yet: placing a document raises AutoCapTrigger only while auto-capture
            // runs on that camera.
            this.standIn.PlaceDocument(0);
            Assert.Equal(0, this.ctrl.StartAutoCap(0));
            this.standIn.PlaceDocument(0);
            // The trigger is raised synchronously through the wrapper, so the count is already 1
            // here; after StopAutoCap it stays at 1.
            Assert.Equal(1, triggers);
            Assert.Equal(0, this.ctrl.StopAutoCap(0));
            this.standIn.PlaceDocument(0);
            Assert.Equal(1, triggers);
        }

        [Fact]
        public void TimedCaptureReachesEachHandlerUntilRemoved()
        {
            List<short> first = new List<short>();
            List<short> second = new List<short>();
            _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler secondHandler = (sender, e) => { lock (second) { second.Add(e.iDevIndex); } };
            this.ctrl.TimerCapTrigger += (sender, e) => { lock (first) { first.Add(e.iDevIndex); } };
            this.ctrl.TimerCapTrigger += secondHandler;
            Assert.Equal(0, this.ctrl.StartTimerCap(1, 1));
            WaitFor(() => first.Count >= 1 && second.Count >= 1);
            // The second handler is removed only after each handler has seen one trigger. The next
            // wait shows the timer still runs by waiting for a new trigger on the first handler.
            this.ctrl.TimerCapTrigger -= secondHandler;
            int secondCount = second.Count;
            int firstCount = first.Count;
            WaitFor(() => first.Count > firstCount);
            this.ctrl.StopTimerCap(1);
            Assert.Equal(secondCount, second.Count);
            Assert.All(first, dev => Assert.Equal(1, dev));
            // The removal follows the first trigger within one 50 ms poll, long before the next
            // trigger a second later, so the second handler saw exactly one.
            Assert.Equal(new short[] { 1 }, second);
        }

        [Fact]
        public void Pdf()
        {
            string image = Path.Combine(this.folder, "page.jpg");
            string pdf = Path.Combine(this.folder, "pages.pdf");
            this.ctrl.Capture(0, image);
            Assert.Equal(0, this.ctrl.PDFAddImage(image));
            // This page comes from camera 1 as Base64 and carries a title, which becomes an
            // outline entry in the PDF.
            Assert.Equal(0, this.ctrl.PDFAddBase64(this.ctrl.CaptureAsBase64(1), "Second page"));
            Assert.Equal(0, this.ctrl.PDFMakePDF(pdf));
            Assert.Equal(2, PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
            // Making the PDF emptied the pages, so a second attempt throws inside and comes back
            // as -1. A missing image fails on reading and adds no page.
            Assert.Equal(-1, this.ctrl.PDFMakePDF(pdf));
            Assert.Equal(-1, this.ctrl.PDFAddImage(Path.Combine(this.folder, "missing.jpg")));
            Assert.Equal(0, this.ctrl.PDFAddImage(image));
            // Only the page added after that goes into this PDF. Making it empties the list again,
            // so the next call returns an empty string.
            byte[] made = Convert.FromBase64String(this.ctrl.MakePDFAsBase64());
            Assert.Equal(1, PdfSharp.Pdf.IO.PdfReader.Open(new MemoryStream(made), PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
            Assert.Equal("", this.ctrl.MakePDFAsBase64());
        }

        [Fact]
        public void Recording()
        {
            string path = Path.Combine(this.folder, "record.avi");
            Assert.Equal(0, this.ctrl.StartRecord(0, path, false));
            Assert.Equal(-1, this.ctrl.StartRecord(0, path, false));
            this.ctrl.StopRecord(0);
            Assert.Null(this.standIn.Cameras[0].Recording);
            // The file holds the one frame written at start and is closed by StopRecord.
            Assert.True(new FileInfo(path).Length > 0);
        }

        [Fact]
        public void Barcode()
        {
            this.standIn.Cameras[1].Barcode = "6901234567892";
            Assert.Equal("6901234567892", this.ctrl.ReadBarcode(1));
            Assert.Equal("", this.ctrl.ReadBarcode(0));
        }

        [Fact]
        public void IDCard()
        {
            this.standIn.CardOnReader = new LiteArrayCtrlStandIn.IDCard { Name = "Zhang San", Sex = "M", Nation = "Han", BirthYear = "1990", BirthMonth = "05", BirthDay = "17", Number = "110101199005170011", Address = "1 Main Street", Department = "City Bureau", Term = "2020.01.01-2030.01.01" };
            // ReadIDCard copies the card on the reader into the card read, and every getter
            // answers from that copy.
            Assert.True(this.ctrl.ReadIDCard());
            Assert.Equal(
                new[] { "Zhang San", "M", "Han", "1990", "05", "17", "110101199005170011", "1 Main Street", "City Bureau", "2020.01.01-2030.01.01" },
                new[] { this.ctrl.GetIDName(), this.ctrl.GetIDSex(), this.ctrl.GetIDNation(), this.ctrl.GetIDBirthYear(), this.ctrl.GetIDBirthMonth(), this.ctrl.GetIDBirthDay(), this.ctrl.GetIDNum(), this.ctrl.GetIDAddress(), this.ctrl.GetIDDepart(), this.ctrl.GetIDTermDay() });
            // The path names a 102 x 126 head JPEG written to the temp folder; its bytes must
            // encode to the same text that the Base64 getter returns.
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(this.ctrl.GetIDHeadImagePath())), this.ctrl.GetIDHeadImageBase64());
            using (Image card = Image.FromFile(this.ctrl.MakeIDCardImage()))
            using (Image inline = Image.FromStream(new MemoryStream(Convert.FromBase64String(this.ctrl.MakeIDCardImageBase64()))))
            {
                Assert.Equal(card.Size, inline.Size);
            }
            // With no card on the reader, ReadIDCard also clears the card read, so the getters
            // give empty strings and no head image file is written.
            this.standIn.CardOnReader = null;
            Assert.False(this.ctrl.ReadIDCard());
            Assert.Equal("", this.ctrl.GetIDName());
            Assert.Equal("", this.ctrl.GetIDHeadImagePath());
        }

        [Fact]
        public void EventsWithoutTheWrapper()
        {
            LiteArrayCtrlLib.LiteArrayCtrl control = new LiteArrayCtrlStandIn();
            LiteArrayCtrlStandIn standIn = (LiteArrayCtrlStandIn)control;
            standIn.AddCamera("Document camera", new Size(64, 48));
            standIn.AddCamera("Face camera", new Size(64, 48));
            List<short> devices = new List<short>();
            LiteArrayCtrlLib._DLiteArrayCtrlEvents_TimerCapTriggerEventHandler handler = dev => { lock (devices) { devices.Add(dev); } };
            control.TimerCapTrigger += handler;
            Assert.Equal(0, control.StartTimerCap(1, 1));
            WaitFor(() => devices.Count >= 1);
            control.StopTimerCap(1);
            control.TimerCapTrigger -= handler;
            Assert.Equal(1, devices[0]);
            int triggers = 0;
            LiteArrayCtrlLib._DLiteArrayCtrlEvents_AutoCapTriggerEventHandler autoHandler = () => triggers++;
            control.AutoCapTrigger += autoHandler;
            control.StartAutoCap(0);
            standIn.PlaceDocument(0);
            control.AutoCapTrigger -= autoHandler;
            Assert.Equal(1, triggers);
            Assert.Empty(standIn.Sinks);
        }

        private Size CapturedSize(short dev)
        {
            using (Image image = Image.FromStream(new MemoryStream(Convert.FromBase64String(this.ctrl.CaptureAsBase64(dev)))))
            {
                return image.Size;
            }
        }

        /// <summary>
        /// Polls every 50 ms and fails the test with "timed out" once 10 seconds pass without the
        /// condition holding.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            DateTime until = DateTime.UtcNow.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < until, "timed out");
                System.Threading.Thread.Sleep(50);
            }
        }
    }
}
