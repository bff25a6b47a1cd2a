using System.Collections.Generic;
using System.IO;
using System.Linq;
using PELBENEX.DA;

namespace PELBENEX.BL
{
    public class HierarchyBL
    {
        public Hierarchy GetHierarchyById(int hierarchyId)
        {
            using (pelbenexEntities db = new pelbenexEntities())
            {
                return db.Hierarchy.Find(hierarchyId);
            }
        }

        /// <summary>Los hijos de un nodo; con 0, las cajas de nivel superior.</summary>
        public List<Hierarchy> GetChildren(int hierarchyId)
        {
            int? parentId = hierarchyId == 0 ? (int?)null : hierarchyId;
            using (pelbenexEntities db = new pelbenexEntities())
            {
                return db.Hierarchy.Where(h => h.ParentId == parentId).OrderBy(h => h.Name).ToList();
            }
        }

        /// <summary>"Caja 1 > Folder A": los nombres desde la caja hasta el nodo.</summary>
        public string GetHierarchyPath(int hierarchyId)
        {
            return string.Join(" > ", GetAncestors(hierarchyId).Select(h => h.Name));
        }

        /// <summary>Los mismos nombres como ruta relativa de carpetas.</summary>
        public string GetHierarchyFilePath(int hierarchyId)
        {
            return Path.Combine(GetAncestors(hierarchyId).Select(h => h.Name).ToArray());
        }

        /// <summary>La caja de nivel superior del nodo (el nodo mismo si es una caja); null si no existe.</summary>
        public int? GetTopLevelBoxId(int hierarchyId)
        {
            return GetAncestors(hierarchyId).FirstOrDefault()?.Id;
        }

        /// <summary>El nodo y sus ancestros, desde la caja de nivel superior; vacío si no existe.</summary>
        private List<Hierarchy> GetAncestors(int hierarchyId)
        {
            List<Hierarchy> ancestors = new List<Hierarchy>();
            using (pelbenexEntities db = new pelbenexEntities())
            {
                Hierarchy node = db.Hierarchy.Find(hierarchyId);
                while (node != null)
                {
                    ancestors.Insert(0, node);
                    node = node.ParentId.HasValue ? db.Hierarchy.Find(node.ParentId.Value) : null;
                }
            }
            return ancestors;
        }
    }
}
