/*
 * Reads and writes the school-planning data behind the API through one Entity Framework context,
 * which the constructor receives and every method shares. Most reads project entities into
 * anonymous objects and return them as object, leaving the shape to whatever serializes them.
 * Others pass through calls on the context that return typed result rows. Only AddUserClick
 * writes, and GetGradRequirementsForWizard calls it before querying, so a click is saved before
 * its results are read.
 */
using jalbeLia.API.Contracts;
using System.Collections.Generic;
using System.Linq;
using jalbeLia.Data;
using Microsoft.EntityFrameworkCore;

namespace jalbeLia.API.Repositories
{
    public class DataRepository: IDataRepository
    {
        /// <summary>
        /// The one context behind every query and the UserClicks insert, so each change it tracks
        /// is committed by the next SaveChanges.
        /// </summary>
        private jalbeLiaTexasEntities db;
        public DataRepository(jalbeLiaTexasEntities db)
        {
            this.db = db;
        }
        /// <summary>
        /// ToList runs the query at once, so the caller gets a loaded list of id and name objects.
        /// </summary>
        public object GetAllDistricts()
        {
            return (from x in db.Districts select new { DistrictId = x.DistrictId, Name = x.Name }).ToList();
        }
        public object GetAllSchools(int districtId)
        {
            return (from x in db.Schools where x.DistrictId == districtId select new { SchoolId = x.SchoolId, Name = x.Name, NumberOfPeriods = x.NumberOfPeriods }).ToList();
        }

        /// <summary>
        /// The nested selects are part of one query, so each plan comes back with its endorsements
        /// and each endorsement with its options.
        /// </summary>
        public object GetGraduationPlans()
        {
            return (from x in db.GraduationPlans select new
                {
                    GraduationPlanId = x.GraduationPlanId,
                    Name = x.Name,
                    StateId = x.StateId,
                    Endorsements = (from e in x.Endorsements
                                   select new
                                   {
                                       EndorsementId = e.EndorsementId,
                                       Name = e.Name,
                                       EndorsementOptions = (from o in e.EndorsementOptions
                                                              select new
                                                              {
                                                                  EndorsementOptionId = o.EndorsementOptionId,
                                                                  EndorsementId = o.EndorsementId,
                                                                  Name = o.Name,
                                                                  Description = o.Description
                                                              })
                                   })
                }).ToList();
        }
        /// <summary>
        /// ToList loads every category before the loop, which then turns each row into an id and
        /// name pair.
        /// </summary>
        public List<KeyValuePair<int, string>> GetCoreContentCategories(int schoolId)
        {
            List<KeyValuePair<int, string>> categories = new List<KeyValuePair<int, string>>();
            foreach (CoreContentCategory ccc in db.CoreContentCategories.ToList())
            {
                categories.Add(new KeyValuePair<int, string>(ccc.CoreContentCategoryId, ccc.Name));
            }
            return categories;
        }
        /// <summary>
        /// Every course id and name is loaded first so prerequisite names can be looked up in
        /// memory.
        /// </summary>
        public object GetInitialSchedule(int schoolId)
        {
            var courses = db.Courses.Select(x => new { CourseId = x.CourseId, Name = x.Name }).ToList();
            
            // First throws InvalidOperationException when no school has this id. The SchoolCourses
            // that follow are filtered in memory, keeping only those whose GraduationReq is true.
            return (from p in db.Schools.Where(x => x.SchoolId == schoolId).First().SchoolCourses
                    where p.GraduationReq == true
                    select new { 
                        // Grades, Prereqs and CoreContentCategories stay deferred sequences inside
                        // each row. ToList at the end only builds the outer list, so they run when
                        // the caller enumerates them.
                        SchoolCourseId = p.SchoolCourseId,
                        SchoolId = schoolId,
                        Name = p.Course.Name,
                        CourseId = p.Course.CourseId,
                        Grades = from g in p.Grades select new {GradeId = g.GradeId},
                        IsAdvanced = p.Course.IsAdvanced,
                        GraduationRequirement = p.GraduationReq,
                        Prereqs = p.Prereqs.Select(pre => new { CourseId = pre.CourseId, Name = courses.Where(c => c.CourseId == pre.CourseId).First().Name }),
                        CoreContentCategories =
                            from c in p.ContentCategories
                            select new { CoreContentCategoryId = c.CoreContentCategoryId, Name = c.Name }
                    }).ToList();
        }


        public List<GetContentCourses_Result> GetContentCourses(int schoolId, int coreContentCategoryId)
        {
            return db.GetContentCourses(schoolId, coreContentCategoryId).ToList();
        }
        public List<int> GetGrades(int schoolId)
        {
            return new List<int>() { 1, 2, 3, 4 };
        }
        public object GetInterestQuiz()
        {
            // Each question is returned with its answers, and each answer with details of the
            // endorsement it points to.
            return (from q in db.QuizQuestions
                    select new {
                        Question = q.Question,
                        Image = q.QuestionImage,
                        Answers = from a in q.QuizQuestionAnswers
                                  select new {
                                      Answer = a.Answer,
                                      EndorsementId = a.EndorsementId,
                                      EndorsementName = a.Endorsement.Name,
                                      DnnInfoPageName = a.Endorsement.DnnInfoPageName,
                                      IconImagePath = a.Endorsement.IconImagePath,
                                      Description = a.Endorsement.Description
                                  }
                    }).ToList();
        }


        public object GetEndorsements()
        {
            // All endorsements are loaded first, so the projection below runs in memory and reads
            // EndorsementOptions through each loaded entity.
            List<Endorsement> results = db.Endorsements.ToList();
            return results.Select(e => new
            {
                EndorsementId = e.EndorsementId,
                Name = e.Name,
                IconImagePath = e.IconImagePath,
                Description = e.Description,
                EndorsementOptions = e.EndorsementOptions.Select(o => new
                {
                    EndorsementOptionId = o.EndorsementOptionId,
                    EndorsementId = o.EndorsementId,
                    Name = o.Name,
                    Description = o.Description,
                    ShortDescription = o.ShortDescription,
                    StudentSelectionMessage = o.StudentSelectionMessage
                })
            }).ToList();
        }

        public object GetSchoolCourses(int schoolId, int endorsementId, int endorsementOptionId)
        {
            return db.GetSchoolCourses(schoolId, endorsementId, endorsementOptionId).ToList();
        }


        public List<GetCoursesForScheduleWizard_Result> GetCoursesForScheduleWizard(int schoolId, int coreContentCategoryId, string grades, bool excludePrereqs, bool onlyAdvancedCourses)
        {
            return db.GetCoursesForScheduleWizard(schoolId, coreContentCategoryId, grades, excludePrereqs, onlyAdvancedCourses).ToList();
        }


        public KeyValuePair<int, string> GetSchool(int schoolId)
        {
            // First throws InvalidOperationException when no school has this id, rather than
            // returning an empty pair.
            var school = db.Schools.Where(x => x.SchoolId == schoolId).First();
            return new KeyValuePair<int, string>(school.SchoolId, school.Name);
        }


        /// <summary>
        /// Records the click before the query runs, so a failed SaveChanges stops the method before
        /// any requirements are returned.
        /// </summary>
        public object GetGradRequirementsForWizard(int schoolId, UserClick click)
        {
            AddUserClick(click);
            return db.GetGradRequirementsForWizard(schoolId).ToList();
        }


        /// <summary>
        /// SaveChanges commits at once, together with anything else the shared context is tracking.
        /// </summary>
        public void AddUserClick(UserClick click)
        {
            db.UserClicks.Add(click);
            db.SaveChanges();
        }


        public object GetUserClicks()
        {
            return db.UserClicks.ToList();
        }

        
        /// <summary>
        /// Turns each child-course row into the shape the schedule wizard uses. ChildCourseCourseId
        /// is set to null and the category comes from the caller, so child courses can sit in the
        /// same lists as wizard courses.
        /// </summary>
        public List<GetCoursesForScheduleWizard_Result> GetChildCourses(int schoolId, int parentCourseId, int coreContentCategoryId)
        {
            List<GetCoursesForScheduleWizard_Result> returnList = new List<GetCoursesForScheduleWizard_Result>();
            foreach (GetChildCourses_Result c in db.GetChildCourses(schoolId, parentCourseId))
            {
                returnList.Add(new GetCoursesForScheduleWizard_Result()
                {
                    ChildCourseCourseId = null,
                    CoreContentCategoryId = coreContentCategoryId,
                    CourseId = c.CourseId,
                    Description = c.Description,
                    IsAdvanced = c.IsAdvanced,
                    Name = c.Name,
                });
            }
            return returnList;
        }

        /// <summary>
        /// Same conversion as GetChildCourses, but into the content-course shape. The category
        /// argument fills corecontentcategoryid on every row.
        /// </summary>
        public List<GetContentCourses_Result> GetChildContentCourses(int schoolId, int parentCourseId, int coreContentCategoryId)
        {
            List<GetContentCourses_Result> returnList = new List<GetContentCourses_Result>();
            foreach (GetChildCourses_Result c in db.GetChildCourses(schoolId, parentCourseId))
            {
                returnList.Add(new GetContentCourses_Result()
                {
                    ChildCourseCourseId = null,
                    corecontentcategoryid = coreContentCategoryId,
                    CourseId = c.CourseId,
                    Description = c.Description,
                    Name = c.Name
                });
            }
            return returnList;
        }


        /// <summary>
        /// The pair holds the results of the call with third argument 1 as its key and with 3 as
        /// its value, both ordered by Name descending. Neither is turned into a list, so the
        /// ordering runs when the caller enumerates them.
        /// </summary>
        public object GetSTEMRequiredCourses(int districtId)
        {
            var coreCourses = from p in db.GetEndorsementGraduationRequirements(1, districtId, 1) orderby p.Name descending select p;
            var mathCourses = from p in db.GetEndorsementGraduationRequirements(1, districtId, 3) orderby p.Name descending select p;
            return new KeyValuePair<object, object>(coreCourses, mathCourses);
        }
        /// <summary>
        /// Returns a deferred sequence ordered by Name descending. Nothing is put into a list here.
        /// </summary>
        public object GetArtsAndHumanitiesRequiredCourses(int districtId)
        {
            return from p in db.GetEndorsementGraduationRequirements(3, districtId, 2) orderby p.Name descending select p;
        }
        public object GetMultidisciplinaryRequiredCourses(int districtId)
        {
            return from p in db.GetEndorsementGraduationRequirements(5, districtId, 4) orderby p.Name descending select p;
        }
    }
}
