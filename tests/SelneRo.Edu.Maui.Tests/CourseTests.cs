/*
 * As student1, opens a course and its lessons, expecting a not-allowed alert, a player whose
 * source is the local server's videoplayback URL, and, right after tapping Percentages, a portrait
 * line followed by an unavailable-video alert.
 */
namespace SelneRo.Edu.Maui.Tests;

public class CourseTests
{
    [Fact]
    public void AStudentOpensACourseAndPlaysItsVideoFromTheServersStreamButNotALockedOne()
    {
        var output = Phone.Run(Phone.LogIn("student1"), ["tap Mathematics 5", "tap Decimals", "tap Adding fractions", "go ..", "tap Percentages"]);

        Assert.Contains("== //HomeView/CourseDetailsView | CourseDetailsView | Mathematics 5", output);
        Assert.Contains("[alert] اجراء غير مسموح به: عذرا لا تملكون الرصيد الكافي لمشاهدة هذه المادة [ok]", output);
        Assert.Matches(@"VideoPlayerView \| معاينة\n  http://127\.0\.0\.1:\d+/videoplayback/SelneRoVid1\n", output);
        Assert.StartsWith("[orientation] Portrait\n[alert] Percentages: Video 'SelneRoGone' is not available. [OK]\n", Phone.Screens(output, "tap Percentages")[0]);
    }
}
