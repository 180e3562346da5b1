/*
 * Drives the app as a parent or teacher through its messages pages and checks what the host
 * prints. Each test runs a fresh host script against the shared local server and picks screens by
 * the command that led to them.
 */
namespace SelneRo.Edu.Maui.Tests;

public class MessageTests
{
    [Fact]
    public void AMessageOpensWithItsAttachmentAndIsNoLongerCountedUnread()
    {
        // The messages tile is tapped by its label with its unread count, 2, after it.
        var output = Phone.Run(Phone.LogIn("parent1"), ["tap الرسائل 2", "tap Parents meeting", "tap agenda.pdf", "go //HomeView", "show"]);

        Assert.StartsWith("== //HomeView/MessagesView/MessageDetailView | MessageDetailView | ادارة الرسائل\n  Nabil Saleh\n  Parents meeting\n", Phone.Screens(output, "tap Parents meeting")[0]);
        Assert.StartsWith("[browser] http://files.school-portal.example/meeting/agenda.pdf\n", Phone.Screens(output, "tap agenda.pdf")[0]);
        // The last screen is home again, where the tile label now ends in a space instead of the
        // count.
        Assert.Contains("  [الرسائل ]\n", Phone.Screens(output, "show")[^1]);
    }

    [Fact]
    public void TeachersMessagesAreTheFirstChildsUntilAnotherIsChosen()
    {
        // Lina is chosen on the home page, and that choice carries over to the teachers' messages
        // page when it is opened again.
        var output = Phone.Run(Phone.LogIn("parent1"), ["tap رسائل المدرسين", "go //HomeView", "tap Lina Haddad", "go //HomeView", "tap رسائل المدرسين"]);

        var screens = Phone.Screens(output, "tap رسائل المدرسين");
        Assert.EndsWith("  Omar Haddad\n  - Well done · Nabil Saleh · Omar did very well. · 15 الثلاثاء , كانون الأول, 2026\n", screens[0]);
        // Lina's screen ends at her name, so she has no teachers' messages.
        Assert.EndsWith("رسائل المدرسين\n  Lina Haddad\n", screens[1]);
    }

    [Fact]
    public void AGroupMessageReachesAnotherConnectedMember()
    {
        // The text is unique per run, so messages from earlier runs on the same server cannot
        // match.
        var text = "Hello " + Guid.NewGuid().ToString("N");
        string[] openGroup = ["tap المحادثة", "tap Grade 5 - A"];
        // The reader runs on another thread with 40 shows, printing the group page repeatedly
        // while the sender posts.
        var reader = Task.Run(() => Phone.Run(Phone.LogIn("teacher1"), openGroup, Enumerable.Repeat("show", 40)));
        // Eight shows before sending give the reader time to open the group first.
        var sender = Phone.Run(Phone.LogIn("parent1"), openGroup, Enumerable.Repeat("show", 8), [$"type Type a message... {text}", "tap Send"]);

        Assert.Contains($"  Salma Haddad: {text}\n", Phone.Screens(sender, "tap Send")[0]);
        Assert.Contains($"  Salma Haddad: {text}\n", Phone.Screens(reader.Result, "show")[^1]);
        // The reader's first view of the group lacks the text, so it arrived while the reader was
        // connected.
        Assert.DoesNotContain(text, Phone.Screens(reader.Result, "tap Grade 5 - A")[0]);
    }

    [Fact]
    public void AClassSharesItsExamsAndActivities()
    {
        var output = Phone.Run(Phone.LogIn("teacher1"), ["tap Grade 5 - A", "show", "tap نشاط الصف"]);

        Assert.EndsWith("  Science project review\n  Mathematics\n  01/10/2027\n  Fractions test\n", Phone.Screens(output, "show")[^1]);
        Assert.Contains("  A visit to the science museum.\n  01/05/2027\n  Museum visit\n", Phone.Screens(output, "tap نشاط الصف")[0]);
    }
}
