using DorneLix.UI;
using Xunit;

/// <summary>
/// The screens' refusals from the main screen, each shown with its text from the string table.
/// </summary>
public class TextsTests : MainScreenTests
{
    public TextsTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Friends_DeleteWithNoFriend_IsRefusedWithItsNotice()
    {
        Tap(Main, "menu/friends", () => Visible("SocialContactPanel") && !Visible("CirclePanel"));
        Panel social = PanelOf("SocialContactPanel");
        Tap(social, "friends/delete", () => Noticed("You have no friend to delete"));
        Assert.False(Visible("FriendsDeletePanel"));
        CloseToTheMainScreen(social, "close");
    }
}
