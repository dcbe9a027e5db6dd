/*
 * Runs the whole Web API pipeline in memory, with HttpClient over an HttpServer configured by
 * WebApiConfig, against the real jalbeLiaTexasEntities database. Every expected name and count
 * therefore assumes its seeded data. Responses are parsed as JSON and compared by joining one
 * field of each row with commas, so row order matters as much as content. The click tests compare
 * counts before and after, which holds only while nothing else writes clicks at the same time.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using jalbeLia.API.Repositories;
using jalbeLia.Data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace jalbeLia.API.Tests
{
    public class DataControllerTests
    {
        /// <summary>
        /// Sends a GET when click is null and otherwise POSTs click as a JSON body; each call
        /// builds a fresh configuration.
        /// </summary>
        private static HttpResponseMessage Send(string action, string click = null)
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            var client = new HttpClient(new HttpServer(config));
            var url = "http://localhost/api/data/" + action;
            return (click == null ? client.GetAsync(url) : client.PostAsync(url, new StringContent(click, Encoding.UTF8, "application/json"))).Result;
        }

        private static JToken Get(string action, string click = null)
        {
            var response = Send(action, click);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return JToken.Parse(response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// For example, rows named Biology and Chemistry give "Biology, Chemistry"; a row missing
        /// the field joins as an empty string.
        /// </summary>
        private static void AssertNames(string names, JToken rows, string name = "Name")
        {
            Assert.Equal(names, string.Join(", ", rows.Select(x => (string)x[name])));
        }

        [Fact]
        public void DistrictsAndSchools()
        {
            AssertNames("North ISD, South ISD", Get("GetAllDistricts"));
            AssertNames("South High", Get("GetAllSchools?districtId=2"));
        }

        [Fact]
        public void GraduationPlans()
        {
            AssertNames("Mathematics, Science", Get("GetGraduationPlans")[0]["Endorsements"][0]["EndorsementOptions"]);
        }

        [Fact]
        public void InitialSchedule()
        {
            var schedule = Get("GetInitialSchedule?schoolId=1");
            AssertNames("Biology, World History, Algebra I, Geometry, English I", schedule);
            // The fourth row, Geometry, also carries its grades, prerequisite names and categories
            // under the response's own keys.
            AssertNames("2, 3", schedule[3]["Grades"], "GradeId");
            AssertNames("Algebra I", schedule[3]["Prereqs"]);
            AssertNames("Mathematics", schedule[3]["CoreContentCategories"]);
            Assert.Equal(HttpStatusCode.InternalServerError, Send("GetInitialSchedule?schoolId=999").StatusCode);
        }

        [Fact]
        public void CategoriesAndGrades()
        {
            // KeyValuePair results are written as objects with Key and Value, so the category
            // names are read from Value.
            AssertNames("Science, Social Studies, Mathematics, English", Get("GetCoreContentCategories?schoolId=1"), "Value");
            Assert.Equal(new[] { 1, 2, 3, 4 }, Get("GetGrades?schoolId=1").Values<int>());
        }

        [Fact]
        public void ContentCourses()
        {
            var courses = Get("GetContentCourses?schoolId=1&coreContentCategoryId=1");
            AssertNames("Biology, Chemistry, Physics", courses);
            // Physics, the third row, points to child course 11, and the children of parent course
            // 3 come from GetChildContentCourses.
            Assert.Equal(11, (int)courses[2]["ChildCourseCourseId"]);
            AssertNames("AP Physics C, Mechanics", Get("GetChildContentCourses?schoolId=1&parentCourseId=3&coreContentCategoryId=1"));
        }

        [Fact]
        public void ScheduleWizardCourses()
        {
            var wizard = "GetCoursesForScheduleWizard?schoolId=1&coreContentCategoryId=3&grades=";
            // Grades 1 and 3 give three courses. Grade 1 alone keeps only Algebra I, excluding
            // prerequisites leaves Algebra I, and the advanced-only flag leaves AP Calculus.
            AssertNames("AP Calculus, Algebra I, Geometry", Get(wizard + "1,3&excludePrereqs=false&onlyAdvancedCourses=false"));
            AssertNames("Algebra I", Get(wizard + "1&excludePrereqs=false&onlyAdvancedCourses=false"));
            AssertNames("Algebra I", Get(wizard + "1,3&excludePrereqs=true&onlyAdvancedCourses=false"));
            AssertNames("AP Calculus", Get(wizard + "1,3&excludePrereqs=false&onlyAdvancedCourses=true"));
            AssertNames("AP Physics C, Mechanics", Get("GetChildCourses?schoolId=1&parentCourseId=3&coreContentCategoryId=1"));
        }

        [Fact]
        public void InterestQuizAndEndorsements()
        {
            AssertNames("STEM, Arts and Humanities", Get("GetInterestQuiz")[0]["Answers"], "EndorsementName");
            AssertNames("Mathematics, Science", Get("GetEndorsements")[0]["EndorsementOptions"]);
        }

        [Fact]
        public void SchoolCourses()
        {
            AssertNames("AP Calculus, Algebra I, Geometry", Get("GetSchoolCourses?schoolId=1&endorsementId=1&endorsementOptionId=1"));
        }

        [Fact]
        public void School()
        {
            Assert.Equal("North High", (string)Get("GetSchool?schoolId=1")["Value"]);
            Assert.Equal(HttpStatusCode.InternalServerError, Send("GetSchool?schoolId=999").StatusCode);
        }

        [Fact]
        public void GradRequirementsStoreTheClick()
        {
            int clicks = Get("GetUserClicks").Count();
            // An empty JSON click is enough: the required counts come back per category, and one
            // click is stored.
            AssertNames("1, 1, 2, 1", Get("GetGradRequirementsForWizard?schoolId=1", "{}"), "RequiredCourses");
            Assert.Equal(clicks + 1, Get("GetUserClicks").Count());
        }

        [Fact]
        public void UserClicks()
        {
            int clicks = Get("GetUserClicks").Count();
            // Send is used rather than Get because a void action answers 204 with no body, which
            // Get's 200 check would reject.
            Send("AddUserClick", "{\"SchoolId\":2,\"EndorsementId\":5,\"EndorsementOptionId\":6}");
            var after = Get("GetUserClicks");
            Assert.Equal(clicks + 1, after.Count());
            Assert.Contains(after, c => (int?)c["SchoolId"] == 2 && (int?)c["EndorsementId"] == 5 && (int?)c["EndorsementOptionId"] == 6);
        }

        [Fact]
        public void EndorsementRequiredCourses()
        {
            var stem = Get("GetSTEMRequiredCourses?districtId=1");
            // The STEM result is one key/value pair whose Key and Value are each a list of
            // courses.
            AssertNames("Physics, Chemistry, Biology", stem["Key"]);
            AssertNames("Geometry, Algebra I, AP Calculus", stem["Value"]);
            AssertNames("World History, AP Art History", Get("GetArtsAndHumanitiesRequiredCourses?districtId=1"));
            AssertNames("English I, AP Literature", Get("GetMultidisciplinaryRequiredCourses?districtId=1"));
        }

        [Fact]
        public void OtherVersionRepositories()
        {
            // These repositories are called directly, without HTTP, and GetAllSchools here returns
            // all three schools.
            var schools = new SchoolRepository(new jalbeLiaTexasEntities());
            Assert.Equal(3, JToken.FromObject(schools.GetAllSchools()).Count());
            AssertNames("North High", JToken.FromObject(schools.GetSchool(1)));
            // Where the controller answers an unknown id with 500, GetSchool(999) is written as an
            // empty token and GetSchoolCourses(999) returns null.
            Assert.Empty(JToken.FromObject(schools.GetSchool(999)));
            var courses = new SchoolCourseRepository(new jalbeLiaTexasEntities());
            AssertNames("Algebra I, Biology, Chemistry", JToken.FromObject(courses.GetSchoolCourses(2)));
            Assert.Null(courses.GetSchoolCourses(999));
        }
    }
}
