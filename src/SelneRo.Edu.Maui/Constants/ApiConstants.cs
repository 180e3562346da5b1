/*
 * Holds the API's base address, the relative route strings for each server call, and a second set
 * of name strings whose class name marks them for caching. Both classes only expose values;
 * nothing here builds URLs, sends requests or stores results.
 */
namespace SelneRo.Edu.Maui.Constants;

public class ApiConstants
{
	/// <summary>
	/// Static readonly rather than const, so ApiServer.Url runs once at type initialization and
	/// callers read the result at run time instead of having it inlined.
	/// </summary>
	public static readonly string BaseApiUrl = ApiServer.Url("https://api.school-portal.example/");
	/// <summary>
	/// Routes are relative, with no leading slash, and several end without a trailing slash while
	/// most end with one, so each must be joined to a base exactly as written.
	/// </summary>
	public const string AuthenticateEndpoint = "api/authenticate";
	public const string AddContactInfoEndpoint = "api/contact";
	public const string RegisterEndpoint = "api/authentication/register";
	public const string CodeActivationEndpoint = "api/Courses/ActivateCode";
	/// <summary>
	/// GetUserResult, GetPaymentResult and GetPaymentResultV2 are separate routes; the V2 route is
	/// its own path, not a parameter of the older one.
	/// </summary>
	public const string GetUserResult = "api/User/Get/";
	public const string GetPaymentResult = "api/User/GetPayment/";
	public const string GetActivationUrl = "api/Center/GetActivationModel";
	public const string GetPaymentResultV2 = "api/User/GetPaymentV2/";
	/// <summary>
	/// The Comm/ routes lack the api/ prefix that most other entries carry, so they resolve to a
	/// different path under the same base.
	/// </summary>
	public const string IncomingMessageApiUrl = "Comm/GetIncoming/";
	public const string OutgoingMessageApiUrl = "Comm/GetOutgoing/";
	public const string BusLineMessageUrl = "Comm/BusLineMessage/";
	public const string GetStudentUrl = "api/User/GetStudent/";
	public const string GetStudentCoursesUrl = "api/Courses/GetStudentCourses/";
	public const string GetCoursesDetailsUrl = "api/Courses/GetCoursesDetails/";
	public const string GetClassExamScheduleUrl = "api/User/GetClassExamSchedule/";
	public const string GetPersonExamScheduleUrl = "api/User/GetPersonExamSchedule/";
	public const string GetPersonClassActivitiesUrl = "api/User/GetPersonClassActivities/";
	public const string GetAboutSchoolUrl = "api/Center/GetStaff/";
	public const string GetClassSharingUrl = "api/Center/ClassSharing/";
	public const string GetSchoolActivitiesUrl = "api/User/GetSchoolActivities/";
	public const string GetStudentHomeworkUrlV2 = "api/User/GetStudentHomeworkV2/";
	public const string GetStudentHomeworkUrl = "api/User/GetStudentHomework/";
	public const string GetClassHomeworkUrl = "api/User/GetClassHomewor/";
	public const string StudentScheduleUrl = "api/Student/Schedule/";
	public const string GetTeacherScheduleUrl = "api/User/GetTeacherSchedule/";
	public const string GetStudentGradeUrl = "api/User/GetStudentGrades/";
	public const string GetClassStudentsUrl = "api/User/GetClassStudents/";
	public const string GetStudentAbsencesUrl = "api/User/GetStudentAbsences/";
	public const string GetStudentTeacherMessagesUrl = "api/User/GetStudentTeahersMessages/";
	public const string GetUnreadAssignmentCountUrl = "api/User/GetUnreadAssignmentCount/";
	public const string GetUnreadMessagesCountUrl = "api/User/GetUnreadMsgCount/";
	public const string GetStudentTeacherUrl = "api/User/GetStudentTeahers/";
	public const string GetClassUrl = "api/User/GetClass/";
	public const string GetClassStudentsForTeacherUrl = "api/User/GetClassStudentsForTeacher/";
	public const string GetClassHomeworkForTeacherUrl = "api/User/GetTeacherClassAssignment/";
	public const string GetClassAbsForTeacherUrl = "api/User/GetClassAbsForTeacher/";
	public const string ClassHomeworkCreateUrl = "api/User/CreateHomework/";
	public const string HomeworkSubmissionUrl = "api/User/HomeworkSubmission/";
	public const string GetBussLineUrl = "api/BussLines/Get/";
	public const string SetAbsenceUrl = "api/User/SetAbsence/";
	public const string SetDeletedHw = "api/User/DeleteHomework/";
	public const string SetBusStartUrl = "api/User/SetBusStart/";
	public const string SetBusEndUrl = "api/User/SetBusEnd/";
	public const string SetRatingUrl = "api/User/SetRating/";
	public const string RemoveAbsenceUrl = "api/User/RemoveAbsence/";
	public const string SetUserLocationUrl = "api/LocationManager/SetLocation/";
	/// <summary>
	/// GetChatRoomsUrl ends with a slash; GetChatSvcUrl, CommToChatUrl and GetChatMessages do not.
	/// </summary>
	public const string GetChatRoomsUrl = "Comm/GetRooms/";
	public const string GetChatSvcUrl = "Comm/GetConfigUrl";
	public const string CommToChatUrl = "api/CommToChat";
	public const string GetChatMessages = "api/GetChatMessages";
	public const string SetProfileImg = "api/User/SetProfileImg/";
	/// <summary>
	/// Unlike every other member of this class, this is a mutable static field rather than a const,
	/// so it can be reassigned at run time and cannot appear where a compile-time constant is
	/// required.
	/// </summary>
	public static string GetMissingChatCountUrl = "api/GetMissingChatCount/";

}
/// <summary>
/// Each value is a distinct string, checked across all members, so no two names collide if they are
/// used as lookup keys.
/// </summary>
public class CacheNameConstants
{
	public const string Person = "Person";
	public const string PersonSummary = "PersonSummary";
	public const string UserResult = "UserResult";
	public const string PaymentResult = "PaymentResult";
	/// <summary>
	/// The value differs from the member name: PaymentCatchResult yields "PaymentCatche" and
	/// PaymentCatchResultV2 yields "PaymentCatcheV2", so lookups must use the constant, not its
	/// name.
	/// </summary>
	public const string PaymentCatchResult = "PaymentCatche";
	public const string ActivationCatchResult = "ActivationCatchResult";
	public const string PaymentCatchResultV2 = "PaymentCatcheV2";
	public const string IncomingMessageResult = "IncomingMessageResult";
	public const string OutgoingMessageResult = "OutgoingMessageResult";
	public const string ChildResult = "ChildResult";
	public const string StudentCoursesResult = "StudentCoursesResult";
	public const string CoursesDetails = "CoursesDetails";
	public const string SchoolActivity = "SchoolActivity";
	public const string AboutSchool = "AboutSchool";
	public const string ClassSharing = "ClassSharing";
	public const string ChatRooms = "ChatRooms";
	public const string ChatSvcUrl = "ChatSvcUrl";

	public const string GetClassHomeworUrl = "GetClassHomeworUrl";
	public const string GetClassExamSchedule = "GetClassExamSchedule";
	public const string GetPersonExamSchedule = "GetPersonExamSchedule";
	public const string GetPersonClassActivities = "GetPersonClassActivities";

	public const string StudnetHomeworkUrl = "StudnetHomeworkUrl";
	public  const string StudnetSchedulUrl = "StudnetSchedulUrl";
	public const string TeacherSchedulUrl = "TeacherSchedulUrl";
	public const string StudnetGradesUrl = "StudnetGradesUrl";

	/// <summary>
	/// From here on, members are mutable static fields, not const, so they cannot serve as switch
	/// case labels or attribute arguments, and any code may overwrite them.
	/// </summary>
	public static string StudnetAbsencesCach = "StudnetAbsencesCach";
	public static string StudnetTeacherMessages = "StudnetTeacherMessages";
	public static string UserUnreadMessageCount = "UserUnreadMessageCount";
	public static string UserUnreadAssignmentCount = "UserUnreadAssignmentCount";
	public static string StudnetTeacher = "StudnetTeacher";
	public static string ClassCache = "ClassCache";
	public static string ClassAbsentceCache = "ClassAbsentceCache";
	public static string ClassTeacherHwCache = "ClassTeacherHwCache";
	public static string ClassTeacherStCache = "ClassTeacherStCache";
	public static string ClassStCache = "ClassStCache";
	public static string BussLine = "BussLine";
	public static string IncomingChatMessageResult = "IncomingChatMessageResult";
}
