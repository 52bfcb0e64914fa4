/*
 * Checks that each caption key has text, with English values for two of them, and runs two
 * installer custom actions against the in-memory Session. The keypad driver action must store
 * WIN_EDITION, and RemoveUsersData must delete the library's data folder while keeping its parent,
 * and still succeed when the folder is already gone.
 */
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using Resources;
using Xunit;

namespace Tests
{
    public class LangAndCustomActionsTests : WorkspaceTest
    {
        [Fact]
        public void LangGivesEachKeysText()
        {
            foreach (string key in new[] { "keyOk", "keyCancel", "keyYes", "keyNo", "keySave", "keyDelete", "keyFileExist", "keyFileExistDescription",
                "keyRenameFile", "keyRenameFileDescription", "keyNoWorkspaceSelectedError", "keyNoWorkspaceSelectedErrorDescription" })
            {
                // The key is passed as the message, so a failure names the missing key.
                Assert.False(string.IsNullOrEmpty(GetCurrLangResource.Lang(key)), key);
            }

            // These exact texts are the English ones, so the assert depends on CurrentUICulture
            // picking them.
            Assert.Equal("Save", GetCurrLangResource.Lang("keySave"));
            Assert.Equal("Wave Design Studio", GetCurrLangResource.Lang("keyApplicationName"));
        }

        [Fact]
        public void KeypadDriverActionSetsWindowsEdition()
        {
            var session = new Session();

            Assert.Equal(ActionResult.Success, ProteusKeypadDriver.CustomActions.CustomAction1(session));
            // The in-memory Session gives an empty string for an unset property, so "False" shows
            // the action set it.
            Assert.Equal("False", session["WIN_EDITION"]);
        }

        [Fact]
        public void RemoveUsersDataDeletesTheFolderThatTheLibraryMade()
        {
            // InitSystemFiles makes the data folder with its Waves subfolder; without them, the
            // file write would fail.
            Files.InitSystemFiles();
            File.WriteAllText(Path.Combine(DataDirectory, "Waves", "wave.seg"), "");

            Assert.Equal(ActionResult.Success, RemoveUsersData.CustomActions.CustomAction1(new Session()));
            Assert.False(Directory.Exists(DataDirectory));
            // Only the data folder goes; its parent under Documents stays.
            Assert.True(Directory.Exists(Path.Combine(Root, "Documents", "Norridex Electronics")));
            // A second run, with the folder already gone, still succeeds.
            Assert.Equal(ActionResult.Success, RemoveUsersData.CustomActions.CustomAction1(new Session()));
        }
    }
}
