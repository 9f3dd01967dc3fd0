/*
 * Answers range queries over stored appointments. AppointmentTreeController keeps items in an
 * AppointmentTree keyed by DateTimeRange. For items of type Pattern, it asks the shared
 * PatternController for the concrete occurrences or exceptions inside the queried range. Add,
 * Remove and Clear pass straight through to the tree. AppointmentTreeNode holds the items stored
 * under one interval, together with cached subtree values (MinStart, MaxEnd, height) that
 * CalcNodeParams refreshes; the extension methods treat a null child as having height 0 and
 * balance factor 0.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class AppointmentTreeController {
        readonly AppointmentTree tree;
        readonly PatternController patternController;

        public AppointmentTreeController(PatternController patternController)
            : this(patternController, new AppointmentTree()) {
        }
        internal AppointmentTreeController(PatternController patternController, AppointmentTree appointments)  {
            this.tree = appointments;
            this.patternController = patternController;
        }

        /// <summary>
        /// Collects the items of every node the tree returns for the interval. With expandPatterns,
        /// a Pattern item is replaced by whatever PatternController.GetAppointments yields for its
        /// RecurrenceInfoId and interval, so a pattern with three occurrences in range contributes
        /// three items and the pattern itself none. Without expandPatterns, pattern items are
        /// returned as stored.
        /// </summary>
        public List<AppointmentItem> GetAppointments(DateTimeRange interval, bool expandPatterns = true, bool sort = true) {
            List<AppointmentTreeNode> nodes = tree.GetNodes(interval);
            // nodes.Capacity is only a starting size; the list grows when patterns expand into
            // more items.
            List<AppointmentItem> result = new List<AppointmentItem>(nodes.Capacity);
            if (!expandPatterns) {
                foreach (AppointmentTreeNode node in nodes) {
                    result.AddRange(node.Items);
                }
            } else {
                foreach (AppointmentTreeNode node in nodes) {
                    foreach (AppointmentItem apt in node.Items) {
                        if (apt.Type == AppointmentType.Pattern)
                            result.AddRange(patternController.GetAppointments(apt.RecurrenceInfoId, interval));
                        else
                            result.Add(apt);
                    }
                }
            }
            // Sorting is by Start alone, and List.Sort is not stable, so items with equal starts
            // may come back in any order.
            if (sort)
                result.Sort((x, y) => x.Start.CompareTo(y.Start));
            return result;
        }
        public void Add(DateTimeRange interval, AppointmentItem apt) {
            tree.Add(interval, apt);
        }
        public void Remove(DateTimeRange interval, AppointmentItem apt) {
            tree.Remove(interval, apt);
        }
        public void Clear() {
            tree.Clear();
        }
        /// <summary>
        /// For each stored item, gathers the earliest thing it contributes from interval.Start on.
        /// A pattern yields its first occurrence or non-deleted exception in the range, or null,
        /// which is skipped. A plain item is kept only if it starts at or after interval.Start, so
        /// one that began earlier and still overlaps is left out. The result is not sorted.
        /// </summary>
        public List<AppointmentItem> GetLeftmostAppointments(DateTimeRange interval) {
            List<AppointmentItem> result = new List<AppointmentItem>();
            List<AppointmentTreeNode> nodes = tree.GetNodes(interval);
            foreach (AppointmentTreeNode node in nodes) {
                foreach (AppointmentItem apt in node.Items) {
                    AppointmentItem leftmostApt = null;
                    if (apt.Type == AppointmentType.Pattern)
                        leftmostApt = patternController.FindFirstOccurrenceOrException(apt.RecurrenceInfoId, interval);
                    else if (apt.Start >= interval.Start)
                        leftmostApt = apt;
                    if (leftmostApt != null) result.Add(leftmostApt);
                }
            }
            return result;
        }
        /// <summary>
        /// Works like GetLeftmostAppointments but walks the nodes in reversed order. Plain items
        /// are added whatever their start, and only pattern items are narrowed, to their last
        /// occurrence or exception in the range.
        /// </summary>
        public List<AppointmentItem> GetRightmostAppointments(DateTimeRange interval) {
            List<AppointmentItem> result = new List<AppointmentItem>();
            List<AppointmentTreeNode> nodes = tree.GetNodesReversed(interval);
            foreach (AppointmentTreeNode node in nodes) {
                foreach (AppointmentItem apt in node.Items) {
                    AppointmentItem rightmostApt = null;
                    if (apt.Type == AppointmentType.Pattern)
                        rightmostApt = patternController.FindLastOccurrenceOrException(apt.RecurrenceInfoId, interval);
                    else rightmostApt = apt;
                    if (rightmostApt != null) result.Add(rightmostApt);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// All items stored under one interval, plus values cached for the subtree rooted here.
    /// </summary>
    internal sealed class AppointmentTreeNode {
        private readonly List<AppointmentItem> items;
        /// <summary>
        /// A new node is a leaf, hence height 1; GetHeight counts a missing child as 0.
        /// </summary>
        int height = 1;

        public AppointmentTreeNode(DateTimeRange interval, AppointmentItem apt) {
            this.items = new List<AppointmentItem>(3);

            this.Interval = interval;
            this.MinStart = interval.Start;
            this.MaxEnd = interval.End;

            this.items.Add(apt);
        }

        public IEnumerable<AppointmentItem> Items { get { return items; } }
        public bool IsEmpty { get { return items.Count == 0; } }
        public int Height { get { return height; } }
        public DateTime Start { get { return Interval.Start; } }
        public DateTime End { get { return Interval.End; } }
        /// <summary>
        /// MinStart and MaxEnd start as the node's own interval and are widened from the children
        /// by CalcNodeParams.
        /// </summary>
        public DateTime MinStart { get; private set; }
        public DateTime MaxEnd { get; private set; }
        public DateTimeRange Interval { get; private set; }
        public AppointmentTreeNode Left { get; set; }
        public AppointmentTreeNode Right { get; set; }

        public void Add(AppointmentItem item) {
            items.Add(item);
        }
        public void Remove(AppointmentItem item) {
            items.Remove(item);
        }
        /// <summary>
        /// Reads the children's cached values, so after a change it must run on the lowest changed
        /// node first and then on each ancestor; otherwise a parent mixes in stale child figures.
        /// </summary>
        public void CalcNodeParams() {
            CalcMinStart();
            CalcMaxEnd();
            CalcHeight();
        }
        /// <summary>
        /// Only the left child's MinStart is consulted; starts in the right subtree never lower it.
        /// </summary>
        void CalcMinStart() {
            MinStart = Start;
            if (Left != null && Left.MinStart < MinStart)
                MinStart = Left.MinStart;
        }
        void CalcMaxEnd() {
            MaxEnd = End;
            if (Left != null && Left.MaxEnd > MaxEnd)
                MaxEnd = Left.MaxEnd;
            if (Right != null && Right.MaxEnd > MaxEnd)
                MaxEnd = Right.MaxEnd;
        }
        /// <summary>
        /// Example: a left child of height 2 and no right child (0) give height 3.
        /// </summary>
        void CalcHeight() {
            var leftHeight = Left.GetHeight();
            var rightHeight = Right.GetHeight();
            height = (leftHeight > rightHeight ? leftHeight : rightHeight) + 1;
        }
    }
    internal static class AppointmentTreeNodeExtensions {
        public static int GetHeight(this AppointmentTreeNode node) {
            if (node == null)
                return 0;
            return node.Height;
        }
        /// <summary>
        /// A positive value means the right subtree is taller; a node with only a left leaf gives 0
        /// - 1 = -1.
        /// </summary>
        public static int GetBalanceFactor(this AppointmentTreeNode node) {
            if (node == null)
                return 0;
            return GetHeight(node.Right) - GetHeight(node.Left);
        }
    }
}
