/*
 * Builds, once per process, a table from each PackageStatus value to the activity flags declared
 * on its enum field, and answers lookups for a status or a package's status. The static
 * constructor reflects over the public static fields of PackageStatus, ORs together the Activity
 * of every attached activity attribute, starting from None, and stores the result. Lookups only
 * read the table afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalleTro.TTC.DocFlow.BE.Annotations.DocumentAvailableActivities;
using Jalmevo.TTC.Reglament.BE;

namespace RalleTro.TTC.DocFlow.BE.Annotations
{
    public static class DocumentAvailableActivitiesExtensions
    {
        private static readonly Dictionary
            <PackageStatus, DocumentAvailableActivitiesType> PackageStatusToDocumentAvailableActivitiesType =
                new Dictionary<PackageStatus, DocumentAvailableActivitiesType>();

        static DocumentAvailableActivitiesExtensions()
        {
            foreach (FieldInfo fieldInfo in typeof(PackageStatus).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Only attributes declared directly on the field count. A field with none maps to
                // None; a field carrying CanView and CanEdit maps to CanView | CanEdit.
                IEnumerable<DocumentAvailableActivityBaseAttribute> activityAttributes =
                    fieldInfo.GetCustomAttributes(false).OfType<DocumentAvailableActivityBaseAttribute>();
                var packageStatus = (PackageStatus) fieldInfo.GetValue(null);
                // Assigns through the indexer rather than Add. If two enum names share one value,
                // the later field's flags overwrite the earlier ones instead of throwing.
                PackageStatusToDocumentAvailableActivitiesType[packageStatus] =
                    activityAttributes.Aggregate(DocumentAvailableActivitiesType.None,
                                                 (a, b) => a | b.Activity);
            }
        }

        public static DocumentAvailableActivitiesType GetPotentialDocumentActivities(this Package package)
        {
            return GetPotentialDocumentActivities(package.Status);
        }

        public static DocumentAvailableActivitiesType GetPotentialDocumentActivities(this PackageStatus packageStatus)
        {
            DocumentAvailableActivitiesType type;
            // A value with no declared enum field, such as an integer cast to PackageStatus, is
            // not in the table and raises InvalidOperationException.
            if (!PackageStatusToDocumentAvailableActivitiesType.TryGetValue(packageStatus, out type))
            {
                throw new InvalidOperationException("Unknown package status: " + packageStatus);
            }
            return type;
        }
    }
}
