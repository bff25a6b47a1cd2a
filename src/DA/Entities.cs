/*
 * Plain entity classes that pelbenexEntities maps to its tables; the business classes create and
 * read them inside short-lived contexts and return them after the context is disposed.
 */
using System;

namespace PELBENEX.DA
{
    public class Documents
    {
        public int Id { get; set; }
        public int HierarchyId { get; set; }
        public string Filename { get; set; }
        /// <summary>
        /// Null when the user gave no name, since AddDocument turns blank input into null.
        /// </summary>
        public string UserFilename { get; set; }
        /// <summary>
        /// Nullable here, though AddDocument always supplies a value.
        /// </summary>
        public int? Consecutive { get; set; }
        public int CreatedBy { get; set; }
        public DateTime Created { get; set; }
        /// <summary>
        /// Set to the creator and creation time when a document is added.
        /// </summary>
        public int LastUpdatedBy { get; set; }
        public DateTime LastUpdated { get; set; }
        public string OCRText { get; set; }
        public bool IsPrivate { get; set; }
        public int? UnidadAdministrativaId { get; set; }
        public int? MergedIntoDocumentId { get; set; }
    }

    public class DocumentTags
    {
        public int Id { get; set; }
        public int DocumentId { get; set; }
        public string Tag { get; set; }
        public int CreatedBy { get; set; }
        public DateTime Created { get; set; }
    }

    /// <summary>A box (ParentId null) or a folder of the archive.</summary>
    public class Hierarchy
    {
        public int Id { get; set; }
        public int? ParentId { get; set; }
        public string Name { get; set; }
        public int? UnidadAdministrativaId { get; set; }
    }

    public class Logs
    {
        public int Id { get; set; }
        public string Action { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Not nullable, so each log row names a document.
        /// </summary>
        public int DocumentId { get; set; }
        public string Details { get; set; }
        public DateTime Created { get; set; }
    }

    public class Users
    {
        public int Id { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Matched by plain equality against the entered text in UserBL.GetUserByCredentials.
        /// </summary>
        public string Password { get; set; }
        public string FullName { get; set; }
    }
}
