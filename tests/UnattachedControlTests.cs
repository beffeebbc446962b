/*
 * Checks that an AxLiteArrayCtrl with nothing attached throws AxHost.InvalidActiveXStateException
 * on its first method call.
 */
namespace LiteArrayCtrlLib.Tests
{
    using Xunit;

    public class UnattachedControlTests
    {
        [Fact]
        public void CallBeforeAttachThrowsInvalidActiveXState()
        {
            AxLiteArrayCtrlLib.AxLiteArrayCtrl ctrl = new AxLiteArrayCtrlLib.AxLiteArrayCtrl();
            Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => ctrl.GetCameraCount());
        }
    }
}
