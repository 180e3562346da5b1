/*
 * Declares the asynchronous data operations the app's pages call, each returning a Task and most
 * carrying a model from the Models namespaces. Most members fetch data for a home view, class,
 * course, student, teacher or bus line. The others send a MessageBody and get one back, log a bus
 * start or end as an Event, or change a record with no result. Classes, homework and absences are
 * keyed by int ids, while users, people, courses and buses are keyed by strings.
 */
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Models.Home;
using SelneRo.Edu.Maui.Models.Legacy;

namespace SelneRo.Edu.Maui.Contracts.Services.Data;

public interface IViewDataServices
{
    Task<UserResult> GetHomeViewAsync();
    Task<List<FileManagerEntry>> GetClassSharingViewAsync();
    Task<List<PersonItem>> GetAboutCenterViewAsync();
    Task<List<Activity>> GetSchoolActivities();
    Task<ClassItem> GetClassStudentsAsync(int classId);
    /// <summary>
    /// The three Send methods share one shape: a MessageBody goes in and a MessageBody comes back.
    /// </summary>
    Task<MessageBody> SendBusStatusAsync(MessageBody msg);
    Task<MessageBody> SendHomeworkAsync(MessageBody msg);
    Task<MessageBody> SendHomeworkSubmissionAsync(MessageBody msg);
    Task<BusLineItem> GetBusLineAsync(int id);
    Task<ClassItem> GetClassAsync(int classId);
    Task<Event> LogBusStartStatus(string BusId);
    Task<Event> LogBusEndStatus(string BusId);
    Task<List<Event>> GetClassActivitiesAsync(int classId);
    Task<List<Event>> GetPersonExamSchedule(string userId);
    Task<List<Event>> GetClassExamScheduleAsync(int classId);
    Task<ClassItem> GetClassStudentAsync(int classId);
    Task<ClassItem> GetClassHomeworkAsync(int classId);
    Task<ClassItem> GetClassAbsenceAsync(int classId);
    Task<CoursesDetails> GetCourseDetails(string courseId);
    Task<StudentCoursesResult> GetStudentCourses(string userId);
    Task<ChildResult> GetStudent(string userId);
    Task<List<StudentHomework>> GetClassHomework(int classId);
    Task<List<StudentHomework>> GetStudentHomework(string webUserId);
    Task<List<StudentGrade>> GetStudentGrades(string webUserId);
    Task<List<ScheduleResult>> GetTeacherSchedule(string webUserId);
    Task<List<ScheduleResult>> GetStudentSchedule(string webUserId);
    Task<List<PersonAbsenceItem>> GetStudentAbsences(string webUserId);
    Task<List<PersonMessageItem>> GetStudentTeachersMessages(string webUserId);
    Task<int> GetChatCount();
    /// <summary>
    /// Both unread counters take a string argument and return a StatCounter, while GetChatCount
    /// returns a plain int.
    /// </summary>
    Task<StatCounter> GetUnreadAssignmentCount(string lastAssignmentIdSetting);
    Task<StatCounter> GetUnreadMessageCount(string lastMessageIdSetting);
    Task<List<TeacherItem>> GetStudentTeachers(string webUserId);
    Task SetAbsence(string personCode);
    Task SetStudentRating(string personCode);
    Task RemoveHomework(int HwId);
    Task RemoveAbsence(int id);
    Task SetUserProfileImage(string imgPath, string imgName);
    /// <summary>
    /// Takes two floats, lang first and lat second, and callers must pass them in that order.
    /// </summary>
    Task RecordUserAddress(float lang, float lat);
    /// <summary>
    /// This is the only member whose result is declared nullable, so callers must handle a null
    /// TeacherDetailsItem.
    /// </summary>
    Task<TeacherDetailsItem?> GetTeacherDetails(string guid);
}
