/*
 * Checks UserManager through its Instance: sound settings and records read back as written, an
 * empty user id is replaced by a 32-digit lowercase hex id that is kept, both power-up counts
 * start at two and can be set to zero, and ShowLost sets GameStatus to 1, shows the lost panel and
 * hides the tool buttons.
 */
using UnityEngine;
using Xunit;

public class UserManagerTests
{
    UserManager user = UserManager.Instance;

    [Fact]
    public void SoundSettingsReadBack()
    {
        user.MusicEnabled = 1; user.AudioEnabled = 0;
        Assert.Equal(1, user.MusicEnabled);
        Assert.Equal(0, user.AudioEnabled);
        user.AudioEnabled = 1;
        Assert.Equal(1, user.AudioEnabled);
    }

    [Fact]
    public void RecordsReadBack()
    {
        user.MaxScore = 200; user.keepMergeMaxCount = 7;
        Assert.Equal(200, user.MaxScore);
        Assert.Equal(7, user.keepMergeMaxCount);
    }

    [Fact]
    public void EmptyUserIdGetsNewIdThatIsKept()
    {
        // Writing an empty id is what makes the next read produce a fresh one.
        user.UserID = "";
        string id = user.UserID;
        Assert.Matches("^[0-9a-f]{32}$", id);
        Assert.Equal(id, user.UserID);
        user.UserID = "abc";
        Assert.Equal("abc", user.UserID);
    }

    [Fact]
    public void PowerUpsStartAtTwoAndKeepZero()
    {
        Assert.Equal(2, user.Prop01);
        Assert.Equal(2, user.Prop02);
        user.Prop01 = 0; user.Prop02 = 0;
        Assert.Equal(0, user.Prop01);
        Assert.Equal(0, user.Prop02);
    }

    [Fact]
    public void ShowLostShowsPanelAndHidesTools()
    {
        new GameObject("Main Camera/Canvas");
        // The panel starts inactive, so its being active afterwards can only come from ShowLost.
        GameObject lost = new GameObject("Main Camera/Canvas/LostUIPanel"); lost.SetActive(false);
        GameObject tools = new GameObject("Main Camera/Canvas/ToolsBtns");
        user.ShowLost();
        Assert.Equal(1, user.GameStatus);
        Assert.True(lost.activeSelf);
        Assert.False(tools.activeSelf);
    }
}
