/*
 * Entity for a graduation plan with its endorsements, loaded lazily through the virtual collection
 * when first read.
 */
using System.Collections.Generic;

namespace jalbeLia.Data
{
    public class GraduationPlan
    {
        public int GraduationPlanId { get; set; }
        public string Name { get; set; }
        public int StateId { get; set; }
        public virtual ICollection<Endorsement> Endorsements { get; set; }
    }
}
