// Stand-in for DevExpress.Utils.Routing.AStarNode: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Routing {
    /// <summary>A node of an A* search: position, cost from the start (G), estimate to the goal (H), F = G + H, parent link.</summary>
    public class AStarNode<T> {
        public AStarNode(T position, double h) { Position = position; H = h; }
        public T Position { get; }
        public double G { get; private set; }
        public double H { get; }
        public double F { get { return G + H; } }
        public AStarNode<T> Parent { get; private set; }
        public void UpdateParent(AStarNode<T> parent, double g) { Parent = parent; G = g; }
        /// <summary>The positions from the start node to this one.</summary>
        public IEnumerable<T> GetPath() {
            var path = new List<T>();
            for(AStarNode<T> n = this; n != null; n = n.Parent) path.Add(n.Position);
            path.Reverse();
            return path;
        }
    }
}
