// What a form's code does with AxLiteArrayCtrl, here with the stand-in for the camera control.
// Usage: Example.exe <folder>; leaves capture.jpg and capture.pdf there.
namespace Example
{
    using System;
    using System.Drawing;
    using System.IO;
    using AxLiteArrayCtrlLib;
    using Stubs;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Directory.CreateDirectory also returns a folder that already exists, so a rerun
            // overwrites capture.jpg and capture.pdf. With no argument, args[0] throws.
            string folder = Directory.CreateDirectory(args[0]).FullName;
            LiteArrayCtrlStandIn standIn = new LiteArrayCtrlStandIn();
            standIn.AddCamera("Document camera", new Size(2592, 1944), new Size(1600, 1200));
            standIn.AddCamera("Face camera", new Size(640, 480));

            AxLiteArrayCtrl ctrl = new AxLiteArrayCtrl();
            // Attaching has to come before any call on ctrl, because an unattached wrapper throws
            // AxHost.InvalidActiveXStateException.
            standIn.AttachTo(ctrl);
            ctrl.TimerCapTrigger += (sender, e) => Console.WriteLine("TimerCapTrigger: device " + e.iDevIndex);

            short count = ctrl.GetCameraCount();
            Console.WriteLine("GetCameraCount: " + count);
            for (short dev = 0; dev < count; dev++)
            {
                Console.WriteLine("GetDevName(" + dev + "): " + ctrl.GetDevName(dev));
                for (short res = 0; res < ctrl.GetResCount(dev); res++)
                {
                    Console.WriteLine("  resolution " + res + ": " + ctrl.GetResWidth(dev, res) + " x " + ctrl.GetResHeight(dev, res));
                }
            }
            // Picks the document camera's second size, so the capture below is a blank 1600 x 1200
            // JPEG rather than 2592 x 1944.
            ctrl.SetDevRes(0, 1);
            string jpeg = Path.Combine(folder, "capture.jpg");
            Console.WriteLine("Capture(0): " + ctrl.Capture(0, jpeg));
            Console.WriteLine("Capture(2), no such device: " + ctrl.Capture(2, Path.Combine(folder, "none.jpg")));
            Console.WriteLine("PDFAddImage: " + ctrl.PDFAddImage(jpeg));
            Console.WriteLine("PDFMakePDF: " + ctrl.PDFMakePDF(Path.Combine(folder, "capture.pdf")));
            // The timer fires every second on a thread-pool thread. Sleeping 1.5 s leaves time for
            // about one trigger to print before StopTimerCap ends it.
            Console.WriteLine("StartTimerCap(1, 1): " + ctrl.StartTimerCap(1, 1));
            System.Threading.Thread.Sleep(1500);
            ctrl.StopTimerCap(1);
        }
    }
}
