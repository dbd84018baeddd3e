/*
 * The marks of one category (or of a whole subject at the root) with the lists of its
 * sub-categories. The average of a list is the mark-weighted mean of its own marks combined with
 * the averages of its non-empty sub-lists, each sub-list counting with its category weight.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Entities;

    public class MarkCollection : List<MarkEntry>
    {
        public MarkCollection(Category category, float weight)
        {
            Category = category;
            Weight = weight;
        }

        /// <summary>The category of the list; null at the root of a subject.</summary>
        public Category Category { get; }

        /// <summary>The category's weight in the class and subject.</summary>
        public float Weight { get; set; }

        public List<MarkCollection> SubMarklists { get; } = new List<MarkCollection>();

        /// <summary>True when the list or one of its sub-lists holds a mark that counts (an n/v mark weighs 0).</summary>
        public bool HasCountingMarks()
        {
            return this.Any(m => m.Weight != 0) || SubMarklists.Any(s => s.HasCountingMarks());
        }

        /// <summary>The weighted average; 0 without marks.</summary>
        public double Average()
        {
            double sum = 0, weights = 0;
            if (this.Any(m => m.Weight != 0))
            {
                double ownSum = 0, ownWeights = 0;
                foreach (MarkEntry mark in this)
                {
                    double w = Convert.ToDouble(mark.Weight);
                    if (w < 0)
                    {
                        w = 1;
                    }
                    ownSum += Convert.ToDouble(mark.Mark_value) * w;
                    ownWeights += w;
                }
                sum += ownSum / ownWeights;
                weights += 1;
            }
            foreach (MarkCollection sub in SubMarklists.Where(s => s.HasCountingMarks()))
            {
                double w = sub.Weight > 0 ? sub.Weight : 1;
                sum += sub.Average() * w;
                weights += w;
            }
            return weights > 0 ? sum / weights : 0;
        }

        /// <summary>The list of the given category in this tree; an empty list when there is none.</summary>
        public MarkCollection GetCategoryList(int categoryId)
        {
            return find(categoryId) ?? new MarkCollection(null, 0);
        }

        private MarkCollection find(int categoryId)
        {
            if (Category != null && Category.Id == categoryId)
            {
                return this;
            }
            return SubMarklists.Select(s => s.find(categoryId)).FirstOrDefault(s => s != null);
        }
    }
}
