/*
 * Describes one bus line: its identifiers and name, its current status as text and as an id, a
 * flag for whether that status is shown, and its students and stops.
 */
using System;
using System.Collections.Generic;

namespace SelneRo.Edu.Maui.Models
{
    public class BusLineItem
    {
        /// <summary>
        /// Both lists start empty, so callers can add to them without null checks.
        /// </summary>
        public BusLineItem()
        {
            ClassStudents = new List<ChildResult>();
            Stops = new List<BusStop>();
        }

        public string Guid { get; set; }

        public int LineId { get; set; }

        public string LineName { get; set; }

        public string CurrentStatus { get; set; }

        public List<ChildResult> ClassStudents { get; set; }

        public List<BusStop> Stops { get; set; }

        public bool CanShowStatus { get; set; }

        public int CurrentStatusId { get; set; }
    }
}
