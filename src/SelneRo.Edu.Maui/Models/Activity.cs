/*
 * Plain data record for one activity, with a DateTime value, a separate text form of the date, a
 * description and a picture link.
 */
using System;

namespace SelneRo.Edu.Maui.Models
{
    public class Activity
    {
        public int Id { get; set; }
        public string Guid { get; set; }
        public string Title { get; set; }
        public DateTime Date { get; set; }
        public string DateText { get; set; }
        public string Desc { get; set; }
        public string PicUrl { get; set; }
    }
}
