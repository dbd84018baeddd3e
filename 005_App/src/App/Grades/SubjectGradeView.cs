/*
 * Wraps a SubjectCategory together with the school class and subject names, and reads and writes
 * most of its values straight through to that category. The category's Type field holds both the
 * weight and the active state: -1 means inactive, and any other negative value counts as active
 * with weight 0.
 */
using System;
using Entities;

namespace App.Grades
{
    public class SubjectGradeView
    {
        private string schoolclass;
        private string subject;
        private float weight;
        private bool isActive;
        private bool decimalgrade;
        private bool group;
        private SubjectCategory source;

        /// <summary>
        /// Only the two names are kept as given. The other values are read from category when asked
        /// for, so later changes to it show through this view.
        /// </summary>
        public SubjectGradeView(SubjectCategory category, string schoolclassName, string subjectName)
        {
            this.schoolclass = schoolclassName;
            this.subject = subjectName;
            this.decimalgrade = category.IsDigital;
            this.group = category.IsGraded;
            this.source = category;
        }
        public string Schoolclass
        {
            get
            {
                return this.schoolclass;
            }
        }
        public string Subject
        {
            get
            {
                return this.subject;
            }
        }
        public float Weight
        {
            get
            {
                // Negative Type values are state markers, not weights. For example, Type -2
                // reports Weight 0.
                if (this.source.Type < 0)
                    return 0;
                else
                    return this.source.Type;
            }
            set
            {
                // The value is written to Type unchanged, so setting -1 also makes IsActive false.
                this.source.Type = value;
            }
        }
        public bool IsActive
        {
            get
            {
                // Only -1 means inactive, so -2 still counts as active.
                if (this.source.Type == -1)
                    return false;
                else
                    return true;

            }
            set
            {
                // Reactivating an inactive entry gives Type -2, which is active with weight 0. An
                // entry that is already active keeps its weight. Deactivating sets -1, and the old
                // weight is lost.
                if (value)
                    this.source.Type = this.source.Type == -1 ? -2 : this.source.Type;
                else
                    this.source.Type = -1;
            }
        }
        public bool Group
        {
            get
            {
                return this.source.IsGraded;
            }
            set
            {
                this.source.IsGraded = value;
            }
        }
        public bool Decimalgrade
        {
            get
            {
                return this.source.IsDigital;
            }
            set
            {
                this.source.IsDigital = value;
            }
        }
        public int SubjectId
        {
            get
            {
                // The subject id comes from Option1 and the school class id from Option2.
                return this.source.Option1;
            }
        }
        public int SchoolclassId
        {
            get
            {
                return this.source.Option2;
            }
        }
        public int Id
        {
            get
            {
                return this.source.Id;
            }
        }
        /// <summary>
        /// Returns the wrapped category itself, so the setters above change this object.
        /// </summary>
        public SubjectCategory Source
        {
            get
            {
                return this.source;
            }
        }
    }
}
