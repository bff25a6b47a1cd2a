/*
 * Writes a newly captured document and its tags, each call in its own short-lived context that
 * saves before returning, so a document and its tags are committed separately and tags need the Id
 * from the first call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELBENEX.DA;

namespace PELBENEX.BL
{
    public class DocumentBL
    {
        public Documents AddDocument(int hierarchyId, string filename, int userId, int consecutive, string userFilename, int? unidadAdministrativaId)
        {
            using (pelbenexEntities db = new pelbenexEntities())
            {
                // A blank or whitespace user filename is stored as null, and a new document always
                // starts as not private.
                Documents document = new Documents
                {
                    HierarchyId = hierarchyId,
                    Filename = filename,
                    UserFilename = string.IsNullOrWhiteSpace(userFilename) ? null : userFilename,
                    Consecutive = consecutive,
                    CreatedBy = userId,
                    Created = DateTime.Now,
                    LastUpdatedBy = userId,
                    LastUpdated = DateTime.Now,
                    IsPrivate = false,
                    UnidadAdministrativaId = unidadAdministrativaId
                };
                db.Documents.Add(document);
                db.SaveChanges();
                return document;
            }
        }

        public void AddTagsToDocument(int documentId, List<string> tags, int userId)
        {
            using (pelbenexEntities db = new pelbenexEntities())
            {
                // Adds one row per list entry, duplicates included; an empty list adds nothing,
                // and a null list throws from Select.
                db.DocumentTags.AddRange(tags.Select(t => new DocumentTags { DocumentId = documentId, Tag = t, CreatedBy = userId, Created = DateTime.Now }));
                db.SaveChanges();
            }
        }
    }
}
