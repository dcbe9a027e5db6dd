/*
 * Exposes the course-planning queries as Web API actions, and each one passes its arguments
 * straight to an IDataRepository built over a new jalbeLiaTexasEntities context. The route
 * api/{controller}/{action} picks a method by its name. Simple parameters are bound from the query
 * string, and UserClick is bound from the JSON body. Methods without a verb attribute answer GET
 * because their names start with Get, while the two marked HttpPost accept only POST. Results
 * typed as object are written as JSON in whatever shape the repository returns.
 */
using System.Collections.Generic;
using System.Web.Http;
using jalbeLia.API.Contracts;
using jalbeLia.API.Repositories;
using jalbeLia.Data;

namespace jalbeLia.API.Controllers
{
    // The context stays open, so deferred results are read when the response is written.
    public class DataController : ApiController
    {
        /// <summary>
        /// Web API creates a new controller for each request, so each request also gets its own
        /// repository and context.
        /// </summary>
        private IDataRepository repository = new DataRepository(new jalbeLiaTexasEntities());

        public object GetAllDistricts()
        {
            return repository.GetAllDistricts();
        }

        public object GetAllSchools(int districtId)
        {
            return repository.GetAllSchools(districtId);
        }

        public object GetGraduationPlans()
        {
            return repository.GetGraduationPlans();
        }

        /// <summary>
        /// The tests expect an unknown school id to end in a 500 response rather than an empty
        /// list, and GetSchool behaves the same way.
        /// </summary>
        public object GetInitialSchedule(int schoolId)
        {
            return repository.GetInitialSchedule(schoolId);
        }

        public List<KeyValuePair<int, string>> GetCoreContentCategories(int schoolId)
        {
            return repository.GetCoreContentCategories(schoolId);
        }

        public List<GetContentCourses_Result> GetContentCourses(int schoolId, int coreContentCategoryId)
        {
            return repository.GetContentCourses(schoolId, coreContentCategoryId);
        }

        public List<int> GetGrades(int schoolId)
        {
            return repository.GetGrades(schoolId);
        }

        public object GetInterestQuiz()
        {
            return repository.GetInterestQuiz();
        }

        public object GetEndorsements()
        {
            return repository.GetEndorsements();
        }

        public object GetSchoolCourses(int schoolId, int endorsementId, int endorsementOptionId)
        {
            return repository.GetSchoolCourses(schoolId, endorsementId, endorsementOptionId);
        }

        /// <summary>
        /// grades arrives as one query-string value, such as 1,3, and is passed on as text; the
        /// tests trace how each flag narrows the list.
        /// </summary>
        public List<GetCoursesForScheduleWizard_Result> GetCoursesForScheduleWizard(int schoolId, int coreContentCategoryId, string grades, bool excludePrereqs, bool onlyAdvancedCourses)
        {
            return repository.GetCoursesForScheduleWizard(schoolId, coreContentCategoryId, grades, excludePrereqs, onlyAdvancedCourses);
        }

        public KeyValuePair<int, string> GetSchool(int schoolId)
        {
            return repository.GetSchool(schoolId);
        }

        /// <summary>
        /// Despite its Get prefix, this action takes only POST, with the UserClick in the body, and
        /// the tests expect each call to also store that click.
        /// </summary>
        [HttpPost]
        public object GetGradRequirementsForWizard(int schoolId, UserClick click)
        {
            return repository.GetGradRequirementsForWizard(schoolId, click);
        }

        public List<GetCoursesForScheduleWizard_Result> GetChildCourses(int schoolId, int parentCourseId, int coreContentCategoryId)
        {
            return repository.GetChildCourses(schoolId, parentCourseId, coreContentCategoryId);
        }

        public List<GetContentCourses_Result> GetChildContentCourses(int schoolId, int parentCourseId, int coreContentCategoryId)
        {
            return repository.GetChildContentCourses(schoolId, parentCourseId, coreContentCategoryId);
        }

        public object GetSTEMRequiredCourses(int districtId)
        {
            return repository.GetSTEMRequiredCourses(districtId);
        }

        public object GetArtsAndHumanitiesRequiredCourses(int districtId)
        {
            return repository.GetArtsAndHumanitiesRequiredCourses(districtId);
        }

        public object GetMultidisciplinaryRequiredCourses(int districtId)
        {
            return repository.GetMultidisciplinaryRequiredCourses(districtId);
        }

        [HttpPost]
        public void AddUserClick(UserClick click)
        {
            repository.AddUserClick(click);
        }

        public object GetUserClicks()
        {
            return repository.GetUserClicks();
        }
    }
}
