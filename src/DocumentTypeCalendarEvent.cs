/*
 * Describes a dated calendar event for a document type, with title, description, Knd, period, year
 * and controlling unit type.
 */
using System;


namespace RalleTro.TTC.DocFlow.BE
{
    public class DocumentTypeCalendarEvent
    {
        public Guid Id { get; set; }
        public DateTime CalendarEventDate { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public Guid DocumentTypeId { get; set; }
        public string Knd { get; set; }
        public string Period { get; set; }
        public int Year { get; set; }
        public string ControllingUnitType { get; set; }
    }
}
