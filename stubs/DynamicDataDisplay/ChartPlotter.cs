// Stand-in for the DynamicDataDisplay chart library, which no package registry serves. It holds only
// the members MCUMotorStudio calls: the plotter keeps its lines and view settings but draws no chart.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Research.DynamicDataDisplay.DataSources;

[assembly: XmlnsDefinition("http://research.microsoft.com/DynamicDataDisplay/1.0", "Microsoft.Research.DynamicDataDisplay")]

namespace Microsoft.Research.DynamicDataDisplay
{
    public class ChartPlotter : Control
    {
        public ObservableCollection<object> Children { get; } = new ObservableCollection<object>();
        public Legend Legend { get; } = new Legend();
        public Viewport2D Viewport { get; } = new Viewport2D();
    }

    public class Legend
    {
        public double LegendLeft { get; set; } = double.NaN;
        public double LegendRight { get; set; } = 10;
    }

    public class Viewport2D
    {
        public Rect Visible { get; set; }
        public bool AutoFitToView { get; set; } = true;
    }

    public class LineGraph
    {
    }

    public class PenDescription
    {
        public PenDescription(string description)
        {
        }
    }

    public static class Plotter2DExtensions
    {
        /// <summary>
        /// Adds a line for the source to the plotter's children and returns it.
        /// </summary>
        public static LineGraph AddLineGraph(this ChartPlotter plotter, ObservableDataSource<Point> source, Pen pen, PenDescription description)
        {
            LineGraph graph = new LineGraph();
            plotter.Children.Add(graph);
            return graph;
        }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.DataSources
{
    public class ObservableDataSource<T>
    {
        public ObservableCollection<T> Collection { get; } = new ObservableCollection<T>();

        public void SetXYMapping(Func<T, Point> mapping)
        {
        }

        /// <summary>
        /// Adds the item on the dispatcher's thread, so a caller on another thread may append.
        /// </summary>
        public void AppendAsync(Dispatcher dispatcher, T item)
        {
            dispatcher.BeginInvoke(new Action(() => Collection.Add(item)));
        }
    }
}
