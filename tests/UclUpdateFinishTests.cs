/*
 * Tests through xUnit what the finish page shows after ShowUclFinish, finding its child controls
 * by name. The second test calls it twice on one page: a failure after a success replaces message
 * and colour and hides the release notes and their label, but keeps the notes' earlier text.
 */
namespace UpdateApp.Tests
{
    using System.Drawing;
    using System.Windows.Forms;
    using Xunit;

    public class UclUpdateFinishTests
    {
        [Fact]
        public void SuccessShowsMessageInColourAndReleaseNotes()
        {
            using (UclUpdateFinish page = new UclUpdateFinish())
            {
                page.ShowUclFinish(true, "升级成功", "1. 修复错误\r\n2. 新增功能", Color.Green);

                // The string indexer returns null when no child has that name, so a renamed
                // control fails as a null reference, not an assertion.
                Label note = (Label)page.Controls["lbllNote"];
                Assert.Equal("升级成功", note.Text);
                Assert.Equal(Color.Green, note.ForeColor);
                Assert.True(page.Controls["txtVerDesc"].Visible);
                Assert.Equal("1. 修复错误\r\n2. 新增功能", page.Controls["txtVerDesc"].Text);
                Assert.True(page.Controls["lblCurVerNote"].Visible);
            }
        }

        [Fact]
        public void FailureOnReusedPageHidesReleaseNotesAndKeepsTheirText()
        {
            using (UclUpdateFinish page = new UclUpdateFinish())
            {
                page.ShowUclFinish(true, "升级成功", "1. 修复错误", Color.Green);
                // These notes differ from the first call's, so the later check shows the failure
                // call left the text unchanged.
                page.ShowUclFinish(false, "升级失败", "2. 新增功能", Color.Red);

                Label note = (Label)page.Controls["lbllNote"];
                Assert.Equal("升级失败", note.Text);
                Assert.Equal(Color.Red, note.ForeColor);
                Assert.False(page.Controls["txtVerDesc"].Visible);
                Assert.Equal("1. 修复错误", page.Controls["txtVerDesc"].Text);
                Assert.False(page.Controls["lblCurVerNote"].Visible);
            }
        }
    }
}
