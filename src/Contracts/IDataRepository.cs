/*
 * Declares the data-access contract for districts, schools, graduation plans, courses,
 * endorsements and UserClick records. Several members return plain object, so callers must know
 * the concrete shape an implementation produces, while the rest return typed lists or int/string
 * pairs.
 */
using System.Collections.Generic;
using jalbeLia.Data;

namespace jalbeLia.API.Contracts
{
    public interface IDataRepository
    {
        object GetAllDistricts();
        object GetAllSchools(int districtId);
        object GetGraduationPlans();
        object GetInitialSchedule(int schoolId);
        List<KeyValuePair<int, string>> GetCoreContentCategories(int schoolId);
        List<GetContentCourses_Result> GetContentCourses(int schoolId, int coreContentCategoryId);
        List<int> GetGrades(int schoolId);
        object GetInterestQuiz();
        object GetEndorsements();
        object GetSchoolCourses(int schoolId, int endorsementId, int endorsementOptionId);
        /// <summary>
        /// Grades arrive as one string rather than a collection, and the two flags are passed
        /// together with the school and category keys.
        /// </summary>
        List<GetCoursesForScheduleWizard_Result> GetCoursesForScheduleWizard(int schoolId, int coreContentCategoryId, string grades, bool excludePrereqs, bool onlyAdvancedCourses);
        KeyValuePair<int, string> GetSchool(int schoolId);
        object GetGradRequirementsForWizard(int schoolId, UserClick click);
        List<GetCoursesForScheduleWizard_Result> GetChildCourses(int schoolId, int parentCourseId, int coreContentCategoryId);
        List<GetContentCourses_Result> GetChildContentCourses(int schoolId, int parentCourseId, int coreContentCategoryId);
        object GetSTEMRequiredCourses(int districtId);
        object GetArtsAndHumanitiesRequiredCourses(int districtId);
        object GetMultidisciplinaryRequiredCourses(int districtId);
        /// <summary>
        /// This is the only member that returns nothing; it takes the same UserClick type that
        /// GetGradRequirementsForWizard accepts.
        /// </summary>
        void AddUserClick(UserClick click);
        object GetUserClicks();
    }
}
