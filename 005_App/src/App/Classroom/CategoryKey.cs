/*
 * Identifies a category by a main and sub number pair with a name carried alongside; equality and
 * hashing use only the two numbers, so keys that differ just in name count as the same key in
 * dictionaries and sets.
 */
namespace App.Classroom
{
    public struct CategoryKey : System.IEquatable<CategoryKey>
    {
        private readonly int mainCategory;
        /// <summary>
        /// Ignored by Equals and GetHashCode; null in a default-constructed key.
        /// </summary>
        private readonly string name;
        private readonly int subCategory;

        public CategoryKey(int mainCategory, int subCategory, string name)
        {
            this.mainCategory = mainCategory;
            this.subCategory = subCategory;
            this.name = name;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // A boxed CategoryKey is unboxed and compared by number pair; any other type is
            // unequal.
            return obj is CategoryKey && Equals((CategoryKey) obj);
        }

        public override int GetHashCode()
        {
            // Hashes exactly the fields Equals compares, keeping the two consistent; for example
            // main 1, sub 2 gives 794 ^ 1 = 795.
            return (this.subCategory*397) ^ this.mainCategory;
        }

        public static bool operator ==(CategoryKey cat1, CategoryKey cat2)
        {
            return cat1.Equals(cat2);
        }

        public static bool operator !=(CategoryKey cat1, CategoryKey cat2)
        {
            return !cat1.Equals(cat2);
        }

        public int MainCategory
        {
            get { return this.mainCategory; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public int SubCategory
        {
            get { return this.subCategory; }
        }

        public bool Equals(CategoryKey other)
        {
            return this.subCategory == other.subCategory && this.mainCategory == other.mainCategory;
        }
    }
}
