/*
 * Pairs a category name with a numeric id; equality and hashing use only the id.
 */
using System;

namespace BrateRo.SmartBrowser.DAL.LibraryReaders.LibraryControllers
{
    public class CategoryNameAndId : IEquatable<CategoryNameAndId>
    {
        public string Name { get; set; }
        public long Id { get; set; } = -1;
        public CategoryNameAndId(string name, long id)
        {
            Name = name;
            Id = id;
        }

        public override bool Equals(object obj) => Equals(obj as CategoryNameAndId);

        /// <summary>
        /// Name is ignored here, and a null argument gives false because comparing a long with null
        /// fails.
        /// </summary>
        public bool Equals(CategoryNameAndId other) => Id == other?.Id;
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
