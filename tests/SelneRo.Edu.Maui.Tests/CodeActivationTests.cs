/*
 * Drives the code activation screen as student1 and expects exactly three alerts, in order: the
 * prompt when submitted with nothing chosen, success on the code's first use, and refusal when the
 * same code is submitted again.
 */
namespace SelneRo.Edu.Maui.Tests;

public class CodeActivationTests
{
    [Fact]
    public void ACodeIsActivatedForTheChosenCourseOnceAndAMissingCodeIsAsked()
    {
        var output = Phone.Run(Phone.LogIn("student1"), ["go //HomeView/NewCodeActivationView", "tap اضافة وتفعيل",
            "type CoursesTypebox Science 5", "type CodeEntry SCI5-2026-0002", "tap اضافة وتفعيل", "tap اضافة وتفعيل"]);

        Assert.Contains("  CoursesTypebox: Science 5 of Mathematics 5, Science 5", output);
        Assert.Equal(["[alert] رمز الاشتراك: الرجاء اختيار الدورة وادخال رمز الاشتراك [OK]", "[alert] رمز الاشتراك: The code is activated. [OK]",
            "[alert] رمز الاشتراك: The code is not valid or has been used. [OK]"], output.Split('\n').Where(l => l.StartsWith("[alert]")));
    }
}
