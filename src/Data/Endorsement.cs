/*
 * Entity for an endorsement with its options; EndorsementOptions is virtual so the lazy-loading
 * proxies can fill it on first read.
 */
using System.Collections.Generic;

namespace jalbeLia.Data
{
    public class Endorsement
    {
        public int EndorsementId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string IconImagePath { get; set; }
        public string DnnInfoPageName { get; set; }
        public virtual ICollection<EndorsementOption> EndorsementOptions { get; set; }
    }
}
