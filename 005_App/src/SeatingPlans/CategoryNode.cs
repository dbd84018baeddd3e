/*
 * Represents a category tree in which each node holds one Category and a list of child nodes,
 * searched and printed recursively.
 */
using Entities;
using System;
using System.Collections.Generic;

namespace SeatingPlans
{
    public class CategoryNode
    {
        private List<CategoryNode> m_SubCategoryNodes;
        private Category m_Category;

        public CategoryNode(Category category)
        {
            m_Category = category;

            m_SubCategoryNodes = new List<CategoryNode>();
        }

        /// <summary>
        /// Depth-first search: checks this node, then each child subtree in list order, returning
        /// the first Category whose Id matches, or null when no node matches.
        /// </summary>
        public Category FindCategory(int id)
        {
            if (this.Category.Id == id)
                return this.Category;

            foreach (CategoryNode subNode in this.SubCategoryNodes)
            {
                Category category = subNode.FindCategory(id);

                if (category != null)
                    return category;
            }

            return null;
        }

        public Category Category { get => m_Category; set => m_Category = value; }

        public List<CategoryNode> SubCategoryNodes { get => m_SubCategoryNodes; set => m_SubCategoryNodes = value; }

        /// <summary>
        /// Writes one console line per node, indented by one tab per level: called with 0, the root
        /// has no indent and its children get one tab.
        /// </summary>
        public void PrintTree(int depth)
        {
            string tree = "";

            for (int i = 0; i < depth; i++)
                tree += "\t";

            Console.WriteLine(tree + m_Category.Name);

            foreach (CategoryNode subNode in m_SubCategoryNodes)
                subNode.PrintTree(depth + 1);
        }
    }
}
