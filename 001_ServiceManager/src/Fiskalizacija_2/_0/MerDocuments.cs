/*
 * Models one document record returned by the e-invoicing API. Newtonsoft.Json fills it from the
 * response keys. The untagged date fields are set afterwards by ParseMerDocument.
 */
using Newtonsoft.Json;

namespace Service_Manager.Fiskalizacija_2._0 
{
    public class MerDocuments
    {
        // Moja svojstva 

        public long DateTick { get; set; }
        /// <summary>
        /// Date, Year and DateTick are local send-time values, not fields of the service's reply.
        /// </summary>
        public string Date { get; set; }
        public string Year { get; set; }


        [JsonProperty("ElectronicId")]
        public string ElectronicId { get; set; }

        [JsonProperty("DocumentNr")]
        public string DocumentNr { get; set; }

        [JsonProperty("DocumentTypeId")]
        public string DocumentTypeId { get; set; }

        [JsonProperty("StatusId")]
        public string StatusId { get; set; }

        [JsonProperty("StatusName")]
        public string StatusName { get; set; }

        [JsonProperty("RecipientBusinessNumber")]
        public string RecipientBusinessNumber { get; set; }

        [JsonProperty("RecipientBusinessName")]
        public string RecipientBusinessName { get; set; }

        /// <summary>
        /// Created, Sent and Modified map to *TimeStamp properties and stay unparsed strings.
        /// </summary>
        [JsonProperty("Created")]
        public string CreatedTimeStamp { get; set; }

        [JsonProperty("Sent")]
        public string SentTimeStamp { get; set; }

        [JsonProperty("Modified")]
        public string ModifiedTimeStamp { get; set; }

        [JsonProperty("Delivered")]
        public string Delivered { get; set; }
        /// <summary>
        /// Has no attribute, but a matching JSON key would still bind by name; ParseMerDocument
        /// resets it to false afterwards.
        /// </summary>
        public bool ReportedSuccessfully { get; set; }
    }
}
