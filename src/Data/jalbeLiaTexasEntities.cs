/*
 * EF Core context over PostgreSQL that maps the course-planning entities and wraps the database's
 * table functions as composable queries. Navigations load on first read through lazy-loading
 * proxies, so every navigation property must stay virtual and the entity classes must stay public
 * and unsealed. The function wrappers return IQueryable results shaped by the _Result classes.
 * Callers enumerate them or add LINQ, which EF Core wraps around the raw SQL.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace jalbeLia.Data
{
    public class jalbeLiaTexasEntities : DbContext
    {
        /// <summary>
        /// Entities without a DbSet here, such as SchoolCourse, Grade and Prereq, still join the
        /// model because EF Core follows navigations from these types.
        /// </summary>
        public DbSet<District> Districts { get; set; }
        public DbSet<School> Schools { get; set; }
        public DbSet<GraduationPlan> GraduationPlans { get; set; }
        public DbSet<CoreContentCategory> CoreContentCategories { get; set; }
        public DbSet<Course> Courses { get; set; }
        public DbSet<QuizQuestion> QuizQuestions { get; set; }
        public DbSet<Endorsement> Endorsements { get; set; }
        public DbSet<UserClick> UserClicks { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The JALBELIA_DB environment variable overrides the connection string; without it,
            // the context connects to a local default.
            optionsBuilder.UseLazyLoadingProxies().UseNpgsql(Environment.GetEnvironmentVariable("JALBELIA_DB") ?? "Host=localhost;Database=jalbelia;Username=postgres;Password=postgres");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Grade and CoreContentCategory have no collection pointing back to SchoolCourse, so
            // EF Core would not infer these many-to-many links by convention; they are set up here
            // with named join tables.
            modelBuilder.Entity<SchoolCourse>().HasMany(x => x.Grades).WithMany().UsingEntity("SchoolCourseGrades");
            modelBuilder.Entity<SchoolCourse>().HasMany(x => x.ContentCategories).WithMany().UsingEntity("SchoolCourseContentCategories");
        }

        // The stored procedures, as functions in Schema.sql; each query runs on each enumeration.
        public IQueryable<GetContentCourses_Result> GetContentCourses(int schoolId, int coreContentCategoryId)
        {
            // The interpolated values become database parameters rather than SQL text. The
            // function name is quoted because PostgreSQL folds unquoted names to lower case.
            return Database.SqlQuery<GetContentCourses_Result>($"SELECT * FROM \"GetContentCourses\"({schoolId}, {coreContentCategoryId})");
        }

        public IQueryable<GetCoursesForScheduleWizard_Result> GetCoursesForScheduleWizard(int schoolId, int coreContentCategoryId, string grades, bool excludePrereqs, bool onlyAdvancedCourses)
        {
            // grades goes in as a single text parameter, for example 1,3, and the two flags go in
            // as booleans.
            return Database.SqlQuery<GetCoursesForScheduleWizard_Result>($"SELECT * FROM \"GetCoursesForScheduleWizard\"({schoolId}, {coreContentCategoryId}, {grades}, {excludePrereqs}, {onlyAdvancedCourses})");
        }

        public IQueryable<GetChildCourses_Result> GetChildCourses(int schoolId, int parentCourseId)
        {
            return Database.SqlQuery<GetChildCourses_Result>($"SELECT * FROM \"GetChildCourses\"({schoolId}, {parentCourseId})");
        }

        public IQueryable<GetSchoolCourses_Result> GetSchoolCourses(int schoolId, int endorsementId, int endorsementOptionId)
        {
            return Database.SqlQuery<GetSchoolCourses_Result>($"SELECT * FROM \"GetSchoolCourses\"({schoolId}, {endorsementId}, {endorsementOptionId})");
        }

        public IQueryable<GetGradRequirementsForWizard_Result> GetGradRequirementsForWizard(int schoolId)
        {
            return Database.SqlQuery<GetGradRequirementsForWizard_Result>($"SELECT * FROM \"GetGradRequirementsForWizard\"({schoolId})");
        }

        public IQueryable<GetEndorsementGraduationRequirements_Result> GetEndorsementGraduationRequirements(int endorsementId, int districtId, int coreContentCategoryId)
        {
            return Database.SqlQuery<GetEndorsementGraduationRequirements_Result>($"SELECT * FROM \"GetEndorsementGraduationRequirements\"({endorsementId}, {districtId}, {coreContentCategoryId})");
        }
    }
}
