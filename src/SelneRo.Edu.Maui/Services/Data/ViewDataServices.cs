/*
 * Wraps a remote HTTP API for the app: each method builds an absolute URL from one shared base
 * address and an endpoint path, and most pass it to the injected generic repository, which sends
 * the GET or POST and deserializes the response into the requested type. Many methods first read
 * the signed-in user's id from SecureStorage under "UserIdSetting", so that value must be stored
 * before they are called. A group of state-changing calls (absence, rating, homework removal,
 * profile image, location) opens its own HttpClient, sends a GET and returns nothing. Only
 * GetHomeViewAsync catches exceptions; failures elsewhere reach the caller.
 */
using System.Globalization;
using System.Net.Http.Headers;
using SelneRo.Edu.Maui.Constants;
using SelneRo.Edu.Maui.Contracts.Repository;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Models.Home;
using SelneRo.Edu.Maui.Models.Legacy;

namespace SelneRo.Edu.Maui.Services.Data;

/// <summary>
/// Uses a primary constructor whose parameter is copied into a readonly field, so the repository is
/// fixed for the lifetime of the instance.
/// </summary>
public class ViewDataServices(IGenericRepository genericRepository) : IViewDataServices
{
    /// <summary>
    /// Resolved once through ApiServer.Url and shared by every method. Setting UriBuilder.Path
    /// below replaces any path on this base instead of appending to it, so only scheme, host and
    /// port carry over into those URLs.
    /// </summary>
    static readonly string MasterUrl = ApiServer.Url("https://api.school-portal.example/");

    readonly IGenericRepository _genericRepository = genericRepository;

    /// <summary>
    /// Builds "api/User/Get/{id}" from the stored user id; if no id was stored, SecureStorage
    /// returns null and interpolation leaves the segment empty, giving "api/User/Get/".
    /// </summary>
    public async Task<UserResult> GetHomeViewAsync()
    {
        // Fallback result: when anything in the try block throws, from storage, URL building or
        // the repository, the caller gets this default-constructed UserResult instead of an
        // exception.
        UserResult newClass = new();

        try
        {
            var userId = await SecureStorage.Default.GetAsync("UserIdSetting");

            string? url = new UriBuilder(MasterUrl)
            {
                Path = $"api/User/Get/{userId}"
            }.ToString();

            // On success the repository's result is returned directly and newClass is not used.
            return await _genericRepository.GetAsync<UserResult>(url);
        }
        catch (Exception e)
        {
            return newClass;
        }
    }

    /// <summary>
    /// Reads the current class and target from static App state, so both must be set first; with
    /// App.CurrentClass null this throws, and nothing here catches it.
    /// </summary>
    public async Task<List<FileManagerEntry>> GetClassSharingViewAsync()
    {
        string? url = new UriBuilder(MasterUrl)
        {
            Path = $"api/Center/ClassSharing/{App.CurrentClass.ClassGuid}/{App.CurrentTarget}"
        }.ToString();

        return await _genericRepository.GetAsync<List<FileManagerEntry>>(url);
    }

    /// <summary>
    /// Staff list for the stored user id; a missing id gives an empty final segment.
    /// </summary>
    public async Task<List<PersonItem>> GetAboutCenterViewAsync()
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");

        string? url = new UriBuilder(MasterUrl)
        {
            Path = $"api/Center/GetStaff/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<PersonItem>>(url);
    }

    public async Task<List<Activity>> GetSchoolActivities()
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");

        string? url = new UriBuilder(MasterUrl)
        {
            Path = $"api/User/GetSchoolActivities/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<Activity>>(url);
    }

    /// <summary>
    /// Different endpoint from GetClassStudentAsync, which calls the teacher variant, although both
    /// deserialize into ClassItem.
    /// </summary>
    public async Task<ClassItem> GetClassStudentsAsync(int classId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetClassStudents/{classId}"
        }.ToString();

        var Classresult = await _genericRepository.GetAsync<ClassItem>(url);

        return Classresult;
    }

    /// <summary>
    /// POSTs msg as the request body and returns the deserialized response. Unlike the other
    /// endpoints this path does not start with "api/".
    /// </summary>
    public async Task<MessageBody> SendBusStatusAsync(MessageBody msg)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = "Comm/BusLineMessage/"
        }.ToString();

        return await _genericRepository.PostAsync<MessageBody>(url, msg);
    }

    /// <summary>
    /// Same POST shape as SendBusStatusAsync, aimed at the homework creation endpoint.
    /// </summary>
    public async Task<MessageBody> SendHomeworkAsync(MessageBody msg)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = "api/User/CreateHomework/"
        }.ToString();

        return await _genericRepository.PostAsync<MessageBody>(url, msg);
    }

    /// <summary>
    /// Same POST shape, aimed at the submission endpoint.
    /// </summary>
    public async Task<MessageBody> SendHomeworkSubmissionAsync(MessageBody msg)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = "api/User/HomeworkSubmission/"
        }.ToString();

        return await _genericRepository.PostAsync<MessageBody>(url, msg);
    }

    public async Task<BusLineItem> GetBusLineAsync(int id)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/BussLines/Get/{id}"
        }.ToString();

        return await _genericRepository.GetAsync<BusLineItem>(url);
    }

    public async Task<ClassItem> GetClassAsync(int classId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetClass/{classId}"
        }.ToString();

        return await _genericRepository.GetAsync<ClassItem>(url);
    }

    /// <summary>
    /// Sends the bus id and then the stored user id as path segments; although it records a state
    /// change, it goes through the repository's GET.
    /// </summary>
    public async Task<Event> LogBusStartStatus(string BusId)
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/SetBusStart/{BusId}/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<Event>(url);
    }

    /// <summary>
    /// Mirror of LogBusStartStatus for the end event, with the same segment order.
    /// </summary>
    public async Task<Event> LogBusEndStatus(string BusId)
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/SetBusEnd/{BusId}/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<Event>(url);
    }

    /// <summary>
    /// Path order is user id first, then class id.
    /// </summary>
    public async Task<List<Event>> GetClassActivitiesAsync(int classId)
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetPersonClassActivities/{userId}/{classId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<Event>>(url);
    }

    /// <summary>
    /// Takes the user id as a parameter instead of reading storage, so the caller chooses whose
    /// schedule is fetched.
    /// </summary>
    public async Task<List<Event>> GetPersonExamSchedule(string userId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetPersonExamSchedule/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<Event>>(url);
    }

    public async Task<List<Event>> GetClassExamScheduleAsync(int classId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetClassExamSchedule/{classId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<Event>>(url);
    }

    /// <summary>
    /// Teacher-side student list for a class; compare GetClassStudentsAsync.
    /// </summary>
    public async Task<ClassItem> GetClassStudentAsync(int classId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetClassStudentsForTeacher/{classId}"
        }.ToString();

        return await _genericRepository.GetAsync<ClassItem>(url);
    }

    /// <summary>
    /// Class id first, then the stored user id.
    /// </summary>
    public async Task<ClassItem> GetClassHomeworkAsync(int classId)
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetTeacherClassAssignment/{classId}/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<ClassItem>(url);
    }

    public async Task<ClassItem> GetClassAbsenceAsync(int classId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetClassAbsForTeacher/{classId}"
        }.ToString();

        return await _genericRepository.GetAsync<ClassItem>(url);
    }

    /// <summary>
    /// Course id first, then the stored user id.
    /// </summary>
    public async Task<CoursesDetails> GetCourseDetails(string courseId)
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/Courses/GetCoursesDetails/{courseId}/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<CoursesDetails>(url);
    }

    public async Task<StudentCoursesResult> GetStudentCourses(string userId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/Courses/GetStudentCourses/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<StudentCoursesResult>(url);
    }

    public async Task<ChildResult> GetStudent(string userId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetStudent/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<ChildResult>(url);
    }

    /// <summary>
    /// Returns a list of StudentHomework for a class, unlike GetClassHomeworkAsync, which returns a
    /// ClassItem from another endpoint.
    /// </summary>
    public async Task<List<StudentHomework>> GetClassHomework(int classId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetClassHomewor/{classId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<StudentHomework>>(url);
    }

    public async Task<List<StudentHomework>> GetStudentHomework(string webUserId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetStudentHomeworkV2/{webUserId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<StudentHomework>>(url);
    }

    public async Task<List<StudentGrade>> GetStudentGrades(string webUserId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetStudentGrades/{webUserId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<StudentGrade>>(url);
    }

    public async Task<List<ScheduleResult>> GetTeacherSchedule(string webUserId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetTeacherSchedule/{webUserId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<ScheduleResult>>(url);
    }

    public async Task<List<ScheduleResult>> GetStudentSchedule(string webUserId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/Student/Schedule/{webUserId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<ScheduleResult>>(url);
    }

    public async Task<List<PersonAbsenceItem>> GetStudentAbsences(string webUserId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetStudentAbsences/{webUserId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<PersonAbsenceItem>>(url);
    }

    public async Task<List<PersonMessageItem>> GetStudentTeachersMessages(string webUserId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetStudentTeahersMessages/{webUserId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<PersonMessageItem>>(url);
    }

    public async Task<int> GetChatCount()
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
        // The constant prefix is joined to the id with no separator in between, so it must end
        // with one itself; the stored id fills both trailing segments, e.g. id "42" ends the path
        // with "42/42".
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"{ApiConstants.GetMissingChatCountUrl}{userId}/{userId}"
        }.ToString();

        // The response body is deserialized directly into an int.
        return await _genericRepository.GetAsync<int>(url);
    }

    /// <summary>
    /// The caller supplies its stored last assignment id, placed before the user id in the path.
    /// </summary>
    public async Task<StatCounter> GetUnreadAssignmentCount(string lastAssignmentIdSetting)
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetUnreadAssignmentCount/{lastAssignmentIdSetting}/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<StatCounter>(url);
    }

    /// <summary>
    /// Same pattern as GetUnreadAssignmentCount, with the caller's last message id.
    /// </summary>
    public async Task<StatCounter> GetUnreadMessageCount(string lastMessageIdSetting)
    {
        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetUnreadMsgCount/{lastMessageIdSetting}/{userId}"
        }.ToString();

        return await _genericRepository.GetAsync<StatCounter>(url);
    }

    public async Task<List<TeacherItem>> GetStudentTeachers(string webUserId)
    {
        string? url = new UriBuilder(MasterUrl
            )
        {
            Path = $"api/User/GetStudentTeahers/{webUserId}"
        }.ToString();

        return await _genericRepository.GetAsync<List<TeacherItem>>(url);
    }

    /// <summary>
    /// Sends the target person's code followed by App.CurrentUser.PersonCode, so a current user
    /// must be set. Neither the status nor the body is returned, so a non-success response goes
    /// unreported and only exceptions reach the caller.
    /// </summary>
    public async Task SetAbsence(string personCode)
    {
        // Unlike the repository methods, the relative path below is resolved against BaseAddress
        // by HttpClient; if the base ends in "/", the relative path is appended to any base path
        // rather than replacing it.
        using (var httpClient = new HttpClient { BaseAddress = new Uri(MasterUrl) })
        {
            // Clearing first makes JSON the only Accept type on this new client.
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            var response = await httpClient.GetAsync($"api/User/SetAbsence/{personCode}/{App.CurrentUser.PersonCode}");
            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();
            }
        }
    }

    public async Task SetStudentRating(string personCode)
    {
        using (var httpClient = new HttpClient { BaseAddress = new Uri(MasterUrl) })
        {
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The final segment is always the fixed value 0, whatever personCode is.
            var response = await httpClient.GetAsync($"api/User/SetRating/{personCode}/0");
            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();
            }
        }
    }

    /// <summary>
    /// The homework id and the current user's code form the path; the outcome is not returned.
    /// </summary>
    public async Task RemoveHomework(int HwId)
    {
        using (var httpClient = new HttpClient { BaseAddress = new Uri(MasterUrl) })
        {
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            var response = await httpClient.GetAsync($"api/User/DeleteHomework/{HwId}/{App.CurrentUser.PersonCode}");
            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();
            }
        }
    }

    /// <summary>
    /// Same pattern as SetAbsence, keyed by the absence id.
    /// </summary>
    public async Task RemoveAbsence(int id)
    {
        using (var httpClient = new HttpClient { BaseAddress = new Uri(MasterUrl) })
        {
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            var response = await httpClient.GetAsync($"api/User/RemoveAbsence/{id}/{App.CurrentUser.PersonCode}");
            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();
            }
        }
    }

    public async Task SetUserProfileImage(string imgPath, string imgName)
    {
        using (var httpClient = new HttpClient { BaseAddress = new Uri(MasterUrl) })
        {
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // EscapeDataString also encodes "/", so an imgPath such as "photos/a.jpg" travels as
            // the single segment "photos%2Fa.jpg" and cannot split the route into extra segments.
            var response =
                await httpClient.GetAsync($"api/User/SetProfileImg/{App.CurrentUser.PersonCode}/{Uri.EscapeDataString(imgPath)}/{Uri.EscapeDataString(imgName)}");
            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();
            }
        }
    }

    /// <summary>
    /// The first parameter is sent as the "lang" query value and the second as "lat".
    /// </summary>
    public async Task RecordUserAddress(float lang, float lat)
    {
        using HttpClient _client = new HttpClient { BaseAddress = new Uri(MasterUrl) };
        _client.DefaultRequestHeaders.Accept.Clear();
        _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        // Read per call; a missing id leaves the path segment empty.
        var UserId = await SecureStorage.Default.GetAsync("UserIdSetting");

        // Invariant culture forces a dot as the decimal separator: 12.5f is sent as "12.5" even on
        // a device whose culture would write "12,5".
        HttpResponseMessage response =
            await _client.GetAsync($"api/LocationManager/SetLocation/{UserId}?lang={lang.ToString(CultureInfo.InvariantCulture)}&lat={lat.ToString(CultureInfo.InvariantCulture)}");
        if (response.IsSuccessStatusCode)
        {
            var responseString = await response.Content.ReadAsStringAsync();
        }
    }

    public async Task<TeacherDetailsItem?> GetTeacherDetails(string guid)
    {
        return new TeacherDetailsItem();
    }

}
