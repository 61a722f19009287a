/*
 * Base for attributes placed on enum fields, each declaring one document activity. A field can
 * carry at most one attribute of each kind.
 */
using System;
using Jalmevo.TTC.Reglament.BE;

namespace RalleTro.TTC.DocFlow.BE.Annotations.DocumentAvailableActivities
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public abstract class DocumentAvailableActivityBaseAttribute : Attribute
    {
        public abstract DocumentAvailableActivitiesType Activity { get; }
    }
}
