/*
 * Data record for one educational center: identity, contact details, images, audit fields, counts,
 * staff list, feature switches and service URLs. Unlike the list-holding models here, it has no
 * constructor, so Staff stays null until it is assigned. The feature switches are nullable
 * booleans, so each one can be true, false or unset.
 */
using System;
using System.Collections.Generic;


namespace SelneRo.Edu.Maui.Models
{
    public class EducationalCenterResult
    {
        public int EducationalCenterId { get; set; }
        public string GuidID { get; set; }
        public string CenterName { get; set; }

        public String CenterDesc { get; set; }
        public String CenterPhone { get; set; }
        public String CenterEmail { get; set; }
        public String CenterAddress { get; set; }
        public String CenterWebUrl { get; set; }
        public String CenterLogoUrl { get; set; }
        public String CenterImageUrl { get; set; }
        public String CreatedUser { get; set; }
        /// <summary>
        /// Nullable, so null means no time was set and must be handled apart from a real date.
        /// </summary>
        public DateTime? CreatedTime { get; set; }
        public DateTime? LastModeDate { get; set; }
        public bool? Active { get; set; }
        public bool? Deleted { get; set; }
        public String Note { get; set; }
        public int StudentsCount { get; set; }
        public int TeachersCount { get; set; }
        /// <summary>
        /// These flags are bool?, so code reading them must decide what null means; null is neither
        /// true nor false.
        /// </summary>
        public bool? CanShowEval { get; set; }
        public bool? DisableChatMessages  {  get; set; }
        public bool? DisableDirectMessages {  get; set; }
        public bool? SelneRoDisableChat {  get; set; }
        public bool? SelneRoDisableGps {  get; set; }
        public bool? DisableUserImageUpload {  get; set; }
        public List<Person> Staff { get; set; }
        /// <summary>
        /// The three service addresses are plain strings, and nothing here checks their form or
        /// whether they are empty.
        /// </summary>
        public string MainServiceUrl {  get; set; }
        public string FileServiceUrl {  get; set; }
        public string ChatServiceUrl {  get; set; }
    }
}
