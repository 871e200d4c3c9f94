/*
 * Holds the data of one report: header strings, a tree of main categories, subcategories, lines
 * and cells, and optional graph arrays supplied by the caller. Exporters read GetColumnsCount to
 * size their tables. Dispose tears the structure down: it disposes each graph controller, main
 * graph and chart, then drops cell pictures and empties every list from the leaves up.
 */
using System;
using System.Linq;

namespace MeldaTra.Reporting.Objects
{
    // 2017.03.17
    // Daten für den Report
    public class CBCRReportObject : IDisposable
    {
        // 2017.03.17
        public CBCRReportObject()
        {
            MainCategories = new CBCRReportMainCategories();
        }

        public string HeaderTypString { get; set; }
        public string HeaderSourceString { get; set; }
        public string HeaderUserString { get; set; }
        public string HeaderCompanyString { get; set; }
        public CBCRReportMainCategories MainCategories { get; set; }
        public int GetColumnsCount()
        {
            // Starting at int.MinValue means a report with no lines returns int.MinValue, not 0;
            // lines with 2 and 5 cells give 5.
            int maxColumnCount = int.MinValue;
            foreach (CBCRReportMainCategory eachPrintProtocolMainCategory in MainCategories)
            {
                foreach (CBCRReportSubCategory eachPrintProtocolSubCategory in eachPrintProtocolMainCategory.SubCategories)
                {
                    foreach (CBCRReportLine eachPrintProtocolLine in eachPrintProtocolSubCategory.Content)
                    {
                        if (maxColumnCount < eachPrintProtocolLine.Count)
                            maxColumnCount = eachPrintProtocolLine.Count;
                    }
                }
            }

            return maxColumnCount;
        }

        /// <summary>
        /// The four graph arrays are only stored here; nothing in this class creates them, and
        /// Dispose walks each one that is not null.
        /// </summary>
        private MeldaTra.Graph.ZedGraphExt[] _Graphs;
        private string _GraphPicturePath;
        private MeldaTra.Graph.Graph[] Grapgen;
        private MeldaTra.Graph.IBCGGraphController[] GraphControllers;

        public MeldaTra.Graph.ZedGraphExt[] Graph
        {
            get { return _Graphs; }
            set { _Graphs = value; }
        }

        public string GraphPicturePath
        {
            get { return _GraphPicturePath; }
            set { _GraphPicturePath = value; }
        }

        public MeldaTra.Graph.Graph[] MainGraph
        {
            get { return Grapgen; }
            set { Grapgen = value; }
        }

        public MeldaTra.Graph.IBCGGraphController[] GraphController
        {
            get { return GraphControllers; }
            set { GraphControllers = value; }
        }

        public void Dispose()
        {
            // Controllers are disposed before the main graphs, then the charts. Each array is
            // skipped when null, but a null element inside one would throw.
            if (GraphController != null)
            {
                foreach (MeldaTra.Graph.IBCGGraphController eachPrintProtocolGraphController in GraphController)
                    eachPrintProtocolGraphController.Dispose();
            }

            if (MainGraph != null)
            {
                foreach (MeldaTra.Graph.Graph eachPrintProtocolGraphengruppen in MainGraph)
                    eachPrintProtocolGraphengruppen.Dispose();
            }

            if (Graph != null)
            {
                foreach (MeldaTra.Graph.ZedGraphExt eachPrintProtocolGraphen in Graph)
                    eachPrintProtocolGraphen.Dispose();
            }
            if (MainCategories != null)
            {
                foreach (CBCRReportMainCategory eachPrintProtocolMainCategory in MainCategories)
                {
                    foreach (CBCRReportSubCategory eachPrintProtocolSubCategory in eachPrintProtocolMainCategory.SubCategories)
                    {
                        foreach (CBCRReportLine eachPrintProtocolLine in eachPrintProtocolSubCategory.Content)
                        {
                            foreach (CBCRReportText eachPrintProtocolText in eachPrintProtocolLine)
                            {
                                // Pictures are only dereferenced, not disposed, so the images stay
                                // owned by whoever created them.
                                if (eachPrintProtocolText.Picture != null)
                                {
                                    eachPrintProtocolText.Picture = null;
                                }
                            }
                            // Each list is cleared only after its children have been processed, so
                            // the traversal never modifies a list it is still enumerating.
                            eachPrintProtocolLine.Clear();
                        }
                        eachPrintProtocolSubCategory.Content.Clear();
                    }
                    eachPrintProtocolMainCategory.SubCategories.Clear();
                }
            }
            MainCategories.Clear();
        }
    }
}
