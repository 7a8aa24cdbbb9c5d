/*
 * Defines the shape of one report that the IRT_Reports form uploads, nested inside that form
 * class. Every value is held as a string, measurements and counters included, so its number format
 * is whatever the code that fills it writes.
 */
namespace IRT_Report
{
    public partial class IRT_Reports
    {
        /// <summary>
        /// One report as the upload sends it, serialized into the JSON array of the post.
        /// </summary>
        public class IRT_Report
        {
            public string devicemodel { get; set; }
            public string device { get; set; }
            /// <summary>
            /// Date and time are separate strings, and nothing here checks their format.
            /// </summary>
            public string date { get; set; }
            public string time { get; set; }
            public string curr_meen { get; set; }
            public string volt_meen { get; set; }
            public string volt_set { get; set; }
            public string sn { get; set; }
            public string t1 { get; set; }
            public string t2 { get; set; }
            public string t3 { get; set; }
            public string ir_im { get; set; }
            public string ir_range { get; set; }
            public string dar { get; set; }
            public string pi { get; set; }
            public string run_time { get; set; }
            public string processed { get; set; }
            public string measure_status { get; set; }
            /// <summary>
            /// The customer id and test number are text too, so any leading zeros or other
            /// formatting stay as they were given.
            /// </summary>
            public string customerid { get; set; }
            public string test_number { get; set; }
        }
    }
}
