/*
 * Plain data types for a tree chart. MainChartNode pairs a ChartNode with the WinForms controls
 * drawn for it: its panel, labels, action buttons and connector lines. Each ChartNode can point
 * back to its MainChartNode, so either tree can reach the other. Both constructors start with
 * empty child lists rather than null. Nothing here links parents and children, so callers set
 * Parent and add to Childs themselves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace System
{
    public class NodeItemEventArge
    {
        public NodeItemEventArge() { }
        public ChartNode Node { get; set; }
    }
    public class MainChartNode
    {
        public MainChartNode()
        {
            ChartNode = new ChartNode();
            Childs = new List<MainChartNode>();
            Lines = new List<MyPanel>();
        }
        #region Panels
        public MyPanel Panel { get; set; }
        public Label PostitonLabel { get; set; }
        public Label PersonLabel { get; set; }
        public Label Shadow { get; set; }
        public Label BoolLabel { get; set; }
        #endregion
        #region Operation Button
        public MyPanel BtnEdit { get; set; }
        public MyPanel BtnAddChild { get; set; }
        public MyPanel BtnMove { get; set; }
        public MyPanel BtnDelete { get; set; }
        #endregion

        #region nodes
        public ChartNode ChartNode { get; set; }
        public MainChartNode Parent { get; set; }
        public List<MainChartNode> Childs { get; set; }
        public List<MyPanel> Lines { get; set; }
        #endregion
    }
    public class ChartNode
    {
        public ChartNode() { Childs = new List<ChartNode>(); }
        public ChartNode Parent { get; set; }
        public List<ChartNode> Childs { get; set; }
        public int Level { get; set; }
        public object SelectedItem { get; set; }
        public object SelectedValue { get; set; }
        public string Location { get; set; }
        public MainChartNode MainChartNode { get; set; }
    }

    public class CustomMenuItem
    {
        public string ItemText { get; set; }
        public NodeActionHandler RightItemClicked { get; set; }
    }
}
namespace System
{
    public static class MyChartExtention
    {
        /// <summary>
        /// Formats a point as "X, Y", so (12, 40) gives "12, 40".
        /// </summary>
        public static String StringPoint(this Point point){ return point.X + ", " + point.Y;}
    }
}
