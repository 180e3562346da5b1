/*
 * Walks a logged-in parent or student through assignments, schedules, absences, activities and
 * payments and checks the printed screens. Each test matches only the start or end of a screen,
 * where the page line or the chosen child's data appears.
 */
namespace SelneRo.Edu.Maui.Tests;

public class SchoolDayTests
{
    [Fact]
    public void AssignmentsFollowTheChosenChildAndOpenTheirDetails()
    {
        // The assignments tile label carries the count 3.
        var output = Phone.Run(Phone.LogIn("parent1"), ["tap الواجبات 3", "tap Lina Haddad", "tap Times tables"]);

        // The first screen belongs to the first child, before Lina is chosen.
        Assert.Contains("  Fractions worksheet\n", Phone.Screens(output, "tap الواجبات 3")[0]);
        // After Lina is tapped, the list shows her assignment with its day, subject, time, text
        // and class.
        Assert.EndsWith("  - Lina Haddad\n  واجب يوم Tuesday - Mathematics\n  Times tables\n  Tuesday, 22 December 2026 , 08:00\n  Learn the table of 7.\n  Grade 3 - B\n",
            Phone.Screens(output, "tap Lina Haddad")[0]);
        Assert.StartsWith("== //HomeView/AssignmentsView/AssignmentDetailView | AssignmentDetailView | Times tables\n  واجب يوم Tuesday - Mathematics\n",
            Phone.Screens(output, "tap Times tables")[0]);
    }

    [Fact]
    public void AStudentSeesItsDayScheduleAndItsExams()
    {
        var output = Phone.Run(Phone.LogIn("student1"), ["tap الجدول", "show", "tap جدول الامتحانات"]);

        // The last show prints the Sunday schedule, one class, subject with hour and teacher per
        // lesson.
        Assert.EndsWith("  Sunday\n  Grade 5 - A\n  Mathematics(08:00)\n  Nabil Saleh\n  Grade 5 - A\n  Science(09:00)\n  Rana Aziz\n", Phone.Screens(output, "show")[^1]);
        Assert.EndsWith("  Science project review\n  January\n  Mathematics\n  01/10/2027\n  Grade 5 - A\n  Fractions test\n", Phone.Screens(output, "tap جدول الامتحانات")[0]);
    }

    [Fact]
    public void AbsencesAreEachChildsOwn()
    {
        var output = Phone.Run(Phone.LogIn("parent1"), ["tap الغيابات", "tap Lina Haddad"]);

        // The first child has one absence, dated with its reason.
        Assert.EndsWith("  - Lina Haddad\n  12/10/2026\n  Ill\n", Phone.Screens(output, "tap الغيابات")[0]);
        // Lina has none, so the empty-list text follows her name.
        Assert.EndsWith("  - Lina Haddad\n  لا توجد عناصر للعرض\n", Phone.Screens(output, "tap Lina Haddad")[0]);
    }

    [Fact]
    public void TheSchoolsActivitiesAreListed()
    {
        var output = Phone.Run(Phone.LogIn("parent1"), ["tap النشاطات"]);

        Assert.Contains("  Winter fair\n  28 الاثنين , كانون الأول, 2026\n  Games, food and music in the school yard.\n  Reading week\n", Phone.Screens(output, "tap النشاطات")[0]);
    }

    [Fact]
    public void PaymentsAreThoseTheServerHoldsForTheParentsChildren()
    {
        var output = Phone.Run(Phone.LogIn("parent1"), ["tap المدفوعات (2)"]);

        // Each child's amount is grouped in thousands: 1,000 but 800.
        Assert.EndsWith("  Omar Haddad\n  800\n  2026/09/01\n  Lina Haddad\n  1,000\n  2026/09/01\n", Phone.Screens(output, "tap المدفوعات (2)")[0]);
    }
}
