/*
 * Appends one audit row per call, stamped with local time, and opens and saves its own context so
 * each entry commits apart from the caller's work.
 */
using System;
using PELBENEX.DA;

namespace PELBENEX.BL
{
    public static class LogBL
    {
        public static void AddLog(string action, int userId, int documentId, string details)
        {
            using (pelbenexEntities db = new pelbenexEntities())
            {
                db.Logs.Add(new Logs { Action = action, UserId = userId, DocumentId = documentId, Details = details, Created = DateTime.Now });
                db.SaveChanges();
            }
        }
    }
}
