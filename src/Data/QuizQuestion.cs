/*
 * Entity for an interest quiz question with an optional image and its answers, which are loaded
 * lazily on first read.
 */
using System.Collections.Generic;

namespace jalbeLia.Data
{
    public class QuizQuestion
    {
        public int QuizQuestionId { get; set; }
        public string Question { get; set; }
        public string QuestionImage { get; set; }
        public virtual ICollection<QuizQuestionAnswer> QuizQuestionAnswers { get; set; }
    }
}
