/*
 * Keeps appointments in a self-balancing (AVL) binary search tree of time intervals, where each
 * node holds the appointments added with an interval equal to its own. Add and Remove descend
 * recursively and rebuild the path as the recursion unwinds, calling Balance at each level so node
 * parameters stay current after every change. Nodes are ordered by start, and for equal starts by
 * shorter duration first. GetNodes and GetNodesReversed walk the tree forward or backward, using
 * each node's MinStart and MaxEnd to skip subtrees that cannot overlap the query.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal {
	sealed class AppointmentTree {
		public AppointmentTreeNode Root { get; private set; }
		public void Add(DateTimeRange interval, AppointmentItem apt) {
			Root = InsertCore(Root, interval, apt);
		}
		public void Remove(DateTimeRange interval, AppointmentItem apt) {
			Root = RemoveCore(Root, interval, apt);
		}
		public void Clear() {
			Root = null;
		}
		public List<AppointmentTreeNode> GetNodes(DateTimeRange interval) {
			List<AppointmentTreeNode> res = new List<AppointmentTreeNode>();
			GetOverlappingNodes(Root, interval, res);
			return res;
		}
		public List<AppointmentTreeNode> GetNodesReversed(DateTimeRange interval) {
			List<AppointmentTreeNode> res = new List<AppointmentTreeNode>();
			GetOverlappingNodes_Reversed(Root, interval, res);
			return res;
		}
		AppointmentTreeNode InsertCore(AppointmentTreeNode node, DateTimeRange interval, AppointmentItem apt) {
			if (node == null)
				return new AppointmentTreeNode(interval, apt);
			// Ordering key: an earlier start goes left, and with the same start a shorter duration
			// goes left. An equal interval joins the existing node instead of creating a new one,
			// and any other interval goes right.
			if (interval.Start < node.Start || (interval.Start == node.Start && interval.Duration < node.Interval.Duration)) {
				node.Left = InsertCore(node.Left, interval, apt);
			} else if(node.Interval.Equals(interval)) {
				node.Add(apt);
				// Returns without rebalancing because the tree shape did not change.
				return node;
			} else {
				node.Right = InsertCore(node.Right, interval, apt);
			}
			// Every node on the insertion path is rebalanced as the recursion unwinds, and the
			// caller stores the possibly new subtree root.
			return Balance(node);
		}
		AppointmentTreeNode RemoveCore(AppointmentTreeNode node, DateTimeRange interval, AppointmentItem apt) {
			if (node == null)
				return null;
			// Uses the same ordering test as InsertCore, so removal follows the path the interval
			// was inserted along.
			if (interval.Start < node.Start || (interval.Start == node.Start && interval.Duration < node.Interval.Duration)) {
				node.Left = RemoveCore(node.Left, interval, apt);
			} else if (!node.Interval.Equals(interval)) {
				node.Right = RemoveCore(node.Right, interval, apt);
			} else {
				node.Remove(apt);
				// The node stays while other appointments still share its interval.
				if (!node.IsEmpty)
					return node;
				// With no right child, the left subtree takes the emptied node's place directly.
				if (node.Right == null)
					return node.Left;
				// Otherwise the leftmost node of the right subtree (the in-order successor)
				// replaces the emptied node. It is fetched before RemoveRightMinNode unlinks it,
				// and it then takes over the emptied node's left subtree.
				AppointmentTreeNode tmp = GetRightMinNode(node.Right);
				tmp.Right = RemoveRightMinNode(node.Right);
				tmp.Left = node.Left;
				return Balance(tmp);
			}
			return Balance(node);
		}
		/// <summary>
		/// Node parameters are refreshed first because the balance factor depends on them. A factor
		/// of 2 is fixed by a left rotation and -2 by a right rotation; when the taller child leans
		/// the other way, it is first rotated in the opposite direction.
		/// </summary>
		AppointmentTreeNode Balance(AppointmentTreeNode node) {
			node.CalcNodeParams();
			if (node.GetBalanceFactor() == 2) {
				if (node.Right.GetBalanceFactor() < 0)
					node.Right = RotateRight(node.Right);
				return RotateLeft(node);
			} else if (node.GetBalanceFactor() == -2) {
				if (node.Left.GetBalanceFactor() > 0)
					node.Left = RotateLeft(node.Left);
				return RotateRight(node);
			} else
				return node;
		}
		AppointmentTreeNode RotateRight(AppointmentTreeNode node) {
			AppointmentTreeNode left = node.Left;
			node.Left = left.Right;
			left.Right = node;
			// The demoted node is recalculated before the new subtree root, whose parameters
			// depend on it.
			node.CalcNodeParams();
			left.CalcNodeParams();
			return left;
		}
		AppointmentTreeNode RotateLeft(AppointmentTreeNode node) {
			AppointmentTreeNode right = node.Right;
			node.Right = right.Left;
			right.Left = node;
			node.CalcNodeParams();
			right.CalcNodeParams();
			return right;
		}
		AppointmentTreeNode GetRightMinNode(AppointmentTreeNode node) {
			if (node.Left == null)
				return node;
			return GetRightMinNode(node.Left);
		}
		/// <summary>
		/// Unlinks the leftmost node by splicing in its right subtree, and rebalances each ancestor
		/// on the way back.
		/// </summary>
		AppointmentTreeNode RemoveRightMinNode(AppointmentTreeNode node) {
			if (node.Left == null)
				return node.Right;
			node.Left = RemoveRightMinNode(node.Left);
			return Balance(node);
		}
		void GetOverlappingNodes(AppointmentTreeNode node, DateTimeRange interval, List<AppointmentTreeNode> res) {
			// Prunes the subtree when the query starts after its MaxEnd or ends before its
			// MinStart.
			if (node == null || interval.Start > node.MaxEnd || interval.End < node.MinStart)
				return;
			// Visits the left subtree, then the node, then the right subtree, so results come out
			// in ascending tree order (by start, then duration).
			GetOverlappingNodes(node.Left, interval, res);
			if (node.Interval.IntersectsWithExcludingBoundsEx(interval))
				res.Add(node);
			// Nodes on the right start no earlier than this node, so that side is searched only
			// when the query end reaches this start.
			if (interval.End >= node.Start)
				GetOverlappingNodes(node.Right, interval, res);
		}
		void GetOverlappingNodes_Reversed(AppointmentTreeNode node, DateTimeRange interval, List<AppointmentTreeNode> res) {
			if (node == null || interval.Start > node.MaxEnd || interval.End < node.MinStart)
				return;
			// Mirror of GetOverlappingNodes that gives descending order. Here the right side is
			// visited only when this node starts strictly before the query end.
			if (node.Start < interval.End)
				GetOverlappingNodes_Reversed(node.Right, interval, res);
			if (node.Interval.IntersectsWithExcludingBoundsEx(interval))
				res.Add(node);
			GetOverlappingNodes_Reversed(node.Left, interval, res);
		}
	}
}
