-- A small sample data set; grades 1 to 4 stand for the ninth to twelfth grade.
INSERT INTO "Districts" VALUES (1, 'North ISD'), (2, 'South ISD');
INSERT INTO "Schools" VALUES (1, 1, 'North High', 8), (2, 1, 'North Academy', 7), (3, 2, 'South High', 8);
INSERT INTO "GraduationPlans" VALUES (1, 'Foundation Program', 48);
INSERT INTO "Endorsements" VALUES (1, 'STEM', 'Science and math', 'stem.png', 'STEM', 1),
    (2, 'Business and Industry', 'Business and trades', 'business.png', 'Business', 1),
    (3, 'Arts and Humanities', 'Arts and social studies', 'arts.png', 'Arts', 1),
    (4, 'Public Services', 'Health and public safety', 'public.png', 'Public', 1),
    (5, 'Multidisciplinary Studies', 'Advanced courses', 'multi.png', 'Multi', 1);
INSERT INTO "EndorsementOption" VALUES (1, 1, 'Mathematics', 'Math credits', 'Math', 'Pick math.'),
    (2, 1, 'Science', 'Science credits', 'Science', 'Pick science.'), (3, 2, 'Finance', 'Finance sequence', 'Finance', 'Pick finance.'),
    (4, 3, 'Social Studies', 'Social studies credits', 'Social', 'Pick history.'), (5, 4, 'Health Science', 'Health sequence', 'Health', 'Pick health.'),
    (6, 5, 'Four by Four', 'Four credits a subject', '4x4', 'Pick four.');
INSERT INTO "CoreContentCategories" VALUES (1, 'Science'), (2, 'Social Studies'), (3, 'Mathematics'), (4, 'English');
INSERT INTO "Grade" VALUES (1), (2), (3), (4);
INSERT INTO "Courses" VALUES (1, 'Biology', false, 'Life'), (2, 'Chemistry', false, 'Matter'), (3, 'Physics', false, 'Motion'),
    (4, 'World History', false, 'Past'), (5, 'AP Art History', true, 'Art'), (6, 'Algebra I', false, 'Equations'),
    (7, 'Geometry', false, 'Shapes'), (8, 'AP Calculus', true, 'Limits'), (9, 'English I', false, 'Reading'),
    (10, 'AP Literature', true, 'Novels'), (11, 'Mechanics', false, 'Forces'), (12, 'AP Physics C', true, 'Calculus physics');
INSERT INTO "ChildCourses" VALUES (3, 11), (3, 12);
INSERT INTO "SchoolCourse" VALUES (1, true, 1, 1), (2, false, 2, 1), (3, false, 3, 1), (4, true, 4, 1), (5, false, 5, 1),
    (6, true, 6, 1), (7, true, 7, 1), (8, false, 8, 1), (9, true, 9, 1), (10, false, 10, 1), (11, false, 11, 1),
    (12, false, 12, 1), (13, true, 1, 2), (14, true, 6, 2), (15, false, 2, 2), (16, true, 1, 3), (17, true, 6, 3),
    (18, false, 7, 3), (19, true, 4, 3);
INSERT INTO "SchoolCourseGrades" ("SchoolCourseId", "GradesGradeId") VALUES (1, 1), (1, 2), (2, 2), (2, 3), (3, 3), (3, 4),
    (4, 1), (4, 2), (5, 3), (5, 4), (6, 1), (6, 2), (7, 2), (7, 3), (8, 3), (8, 4), (9, 1), (10, 4), (11, 3), (11, 4),
    (12, 4), (13, 1), (14, 1), (15, 2), (16, 1), (17, 1), (18, 2), (19, 1);
INSERT INTO "SchoolCourseContentCategories" ("SchoolCourseId", "ContentCategoriesCoreContentCategoryId") VALUES (1, 1),
    (2, 1), (3, 1), (4, 2), (5, 2), (6, 3), (7, 3), (8, 3), (9, 4), (10, 4), (13, 1), (14, 3), (15, 1), (16, 1), (17, 3),
    (18, 3), (19, 2);
-- Chemistry needs Biology, Geometry needs Algebra I, AP Calculus needs Geometry.
INSERT INTO "Prereq" VALUES (1, 1, 2), (2, 6, 7), (3, 7, 8), (4, 6, 18);
INSERT INTO "EndorsementOptionCourses" VALUES (1, 6), (1, 7), (1, 8), (2, 1), (2, 2), (2, 3), (3, 6), (4, 4), (4, 5), (6, 9), (6, 10);
INSERT INTO "QuizQuestions" VALUES (1, 'Do you like puzzles?', 'puzzle.png'), (2, 'Do you like helping people?', 'help.png');
INSERT INTO "QuizQuestionAnswer" VALUES (1, 'Number puzzles', 1, 1), (2, 'Word puzzles', 3, 1), (3, 'As a nurse', 4, 2), (4, 'In a shop', 2, 2);
