/*
 * Follows a parent's or teacher's children through profile, details, teachers, grades and
 * schedules and checks that each page tracks the chosen child.
 */
namespace SelneRo.Edu.Maui.Tests;

public class StudentTests
{
    [Fact]
    public void TheProfileShowsTheAccountItsLoginNameAndLanguage()
    {
        var output = Phone.Run(Phone.LogIn("parent1"), ["go //ProfileView", "show"]);

        Assert.Contains("== //ProfileView | ProfileView | الملف الشخصي\n  Salma Haddad\n   ولي امر\n  اسم المستخدم\n  parent1\n", output);
        Assert.Contains("  اللغة\n  عربي\n", output);
    }

    [Fact]
    public void AParentOpensAChildsDetailsWithItsScheduleAndTeachers()
    {
        // Tapping a child on home opens its details page.
        var output = Phone.Run(Phone.LogIn("parent1"), ["tap Omar Haddad", "tap المدرسون"]);

        Assert.Contains("== //HomeView/StudentDetailsView | StudentDetailsView | ادارة حساب الطالب\n  Omar Haddad\n  طالب\n  Grade 5 - A\n  ST-101\n", output);
        // The details screen ends with that child's Sunday lessons.
        Assert.EndsWith("  Sunday\n  Mathematics\n  08:00\n  Science\n  09:00\n", Phone.Screens(output, "tap Omar Haddad")[0]);
        // The teachers tab lists his two teachers after the messages button.
        Assert.EndsWith("  [الرسائل]\n  Nabil Saleh\n  Rana Aziz\n", Phone.Screens(output, "tap المدرسون")[0]);
    }

    [Fact]
    public void TeachersAndGradesFollowTheChosenChild()
    {
        var output = Phone.Run(Phone.LogIn("parent1"), ["tap المدرسون", "tap Lina Haddad", "go //HomeView", "tap الدرجات", "tap Lina Haddad"]);

        // Teachers first show the first child's two teachers.
        Assert.EndsWith("  Nabil Saleh\n  Rana Aziz\n", Phone.Screens(output, "tap المدرسون")[0]);
        Assert.EndsWith("  - Lina Haddad\n  Nabil Saleh\n", Phone.Screens(output, "tap Lina Haddad")[0]);
        Assert.EndsWith("  Omar Haddad\n  Grade 5 - A\n  - Mathematics · October · 88\n  - Science · October · 92\n", Phone.Screens(output, "tap الدرجات")[0]);
        // The second tap on Lina picks her on the grades page, so index 1.
        Assert.EndsWith("  Lina Haddad\n  Grade 3 - B\n  - Mathematics · October · 75\n", Phone.Screens(output, "tap Lina Haddad")[1]);
    }

    [Fact]
    public void AHomeWithoutSchoolDataListsTheChildrenAndAChildWithNothingYetEmptiesEachList()
    {
        var output = Phone.Run(Phone.LogIn("parent2"), ["tap المدرسون", "tap Sara Mansour", "go //HomeView", "tap الدرجات", "tap Sara Mansour",
            "go //HomeView", "tap الجدول", "tap Sara Mansour"]);

        // Index 0 is the home screen from LogIn's show.
        Assert.Contains("  - Sara Mansour · ", Phone.Screens(output, "show")[0]);
        // The three Sara taps follow teachers, grades and schedule, in order.
        var sara = Phone.Screens(output, "tap Sara Mansour");
        Assert.EndsWith("  - Sara Mansour\n  لا توجد عناصر للعرض\n", sara[0]);
        // Grades end at her name, with no grade rows.
        Assert.EndsWith("  - Sara Mansour\n  Sara Mansour\n", sara[1]);
        // Her schedule page shows the exams button and an empty list.
        Assert.EndsWith("  [جدول الامتحانات]\n  لا توجد عناصر للعرض\n", sara[2]);
    }

    [Fact]
    public void AnAccountWithoutChildrenIsToldSoInsteadOfGrades()
    {
        var output = Phone.Run(Phone.LogIn("teacher1"), ["tap الدرجات"]);

        Assert.StartsWith("[alert] تنويه: لم يتم اضافة اي من الابناء الى حسابك", Phone.Screens(output, "tap الدرجات")[0]);
        // The alert leaves the teacher on home.
        Assert.Equal(["== //HomeView | HomeView | "], Phone.PagesAfter(output, "tap الدرجات"));
    }
}
