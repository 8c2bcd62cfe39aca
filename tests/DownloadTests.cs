/*
 * Tests downloading against a local web server. IsDownloadableFile must say yes only for a
 * reachable URL that answers with a file. FrmDownloadFileProgress must save the exact bytes and
 * end with an Info box, or with an Error box and no file when the server answers 404.
 * FrmMain.IsDownloadFinished must be set in both cases.
 */
using Xunit;

namespace GetItFromClipboard.Tests
{
    [Collection("App")]
    public class DownloadTests : IDisposable
    {
        readonly LocalWebServer web = new LocalWebServer();
        /// <summary>
        /// Each test gets a new instance and so a new random temp folder, which keeps files from
        /// one test out of another.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose() => web.Dispose();

        [Fact]
        public async Task UrlIsJudgedAFileOnlyWhenTheServerAnswersWithAFile()
        {
            Assert.True(await FileDownloader.IsDownloadableFile(web.Url + "song.mp3"));
            Assert.False(await FileDownloader.IsDownloadableFile(web.Url + "index.html"));
            Assert.False(await FileDownloader.IsDownloadableFile(web.Url + "missing.zip"));
            // A port just found free has no listener, so this covers a refused connection.
            Assert.False(await FileDownloader.IsDownloadableFile($"http://127.0.0.1:{Helpers.FreePort()}/song.mp3"));
        }

        [Fact]
        public void ProgressWindowDownloadsTheFileAndSaysWhere()
        {
            string path = Path.Combine(folder, "song.mp3");
            Helpers.Show(() => new FrmDownloadFileProgress(web.Url + "song.mp3", path));

            Helpers.Dismiss("Info");
            Assert.True(FrmMain.IsDownloadFinished);
            Assert.Equal(LocalWebServer.FileBytes, File.ReadAllBytes(path));
        }

        [Fact]
        public void FailedDownloadSaysWhyAndLeavesNoFile()
        {
            string path = Path.Combine(folder, "missing.zip");
            // The server answers missing.zip with 404 and an HTML body, so neither that page nor
            // an empty file may be left at the path.
            Helpers.Show(() => new FrmDownloadFileProgress(web.Url + "missing.zip", path));

            Helpers.Dismiss("Error");
            Assert.True(FrmMain.IsDownloadFinished);
            Assert.False(File.Exists(path));
        }
    }
}
