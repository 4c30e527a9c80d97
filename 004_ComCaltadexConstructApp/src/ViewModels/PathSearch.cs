/*
 * Enumerates every simple path between two map pins in a graph built from parent links.
 * BuildNearTable turns each pin's parent reference into a two-way edge in an adjacency table.
 * FindPath then runs an iterative depth-first search over that table. It keeps the current path on
 * a stack, marks the pins on it, and records edges already tried so that backtracking moves on to
 * the next neighbour. Each time the end pin reaches the top of the stack, a copy of the stack
 * becomes a start-to-end list in the result.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class PathSearch
    {
        /// <summary>
        /// Throws when either endpoint is null. The pins list is used only to build the adjacency
        /// table, so every pin in it must carry a PointInfoForConstruct as its BindingContext.
        /// </summary>
        public static IList<IList<Pin>> FindPath(Pin start, Pin end, IList<Pin> pins)
        {
            if (start == null || end == null)
            {
                throw new Exception("Wrong parameter in 'FindPath'.");
            }
            return PathSearch.FindPath(start, end, PathSearch.BuildNearTable(pins));
        }

        public static IList<IList<Pin>> FindPath(Pin start, Pin end, IDictionary<Pin, IList<Pin>> nearTbl)
        {
            IList<IList<Pin>> result = new List<IList<Pin>>();
            StackT<Pin> pathStack = new StackT<Pin>();
            // vState is true for pins currently on the path, which keeps each recorded path free
            // of repeated pins.
            IDictionary<Pin, bool> vState = new Dictionary<Pin, bool>();
            // eState holds edges already taken out of pins on the stack, so that after
            // backtracking to a pin the search moves to its next untried neighbour instead of
            // retaking the same one.
            IList<KeyValuePair<Pin, Pin>> eState = new List<KeyValuePair<Pin, Pin>>();

            pathStack.Push(start);
            vState[start] = true;
            while (!pathStack.Empty())
            {
                // Reaching end records the path and then backtracks as at a dead end, so the
                // search continues past end instead of extending beyond it.
                if (pathStack.Top() == end)
                {
                    PathSearch.Traversal(pathStack.Clone(), result);
                    vState[pathStack.Top()] = false;
                    PathSearch.RemoveEdgeFromStack(eState, pathStack, vState);
                    pathStack.Pop();
                    continue;
                }

                // A pin with no entry in the table ends the whole search, returning only the paths
                // collected so far.
                if (!nearTbl.ContainsKey(pathStack.Top()))
                {
                    return result;
                }
                var vertexNet = nearTbl[pathStack.Top()];
                int index = 0;
                // Picks the first neighbour that is neither on the path nor already tried from
                // this pin; index equals Count when none qualifies.
                for (; index != vertexNet.Count; index++)
                {
                    Pin pin = vertexNet[index];
                    KeyValuePair<Pin, Pin> temp = new KeyValuePair<Pin, Pin>(pathStack.Top(), pin);
                    if ((!vState.ContainsKey(pin) || !vState[pin]) && !eState.Contains(temp))
                    {
                        break;
                    }
                }
                if (index != vertexNet.Count)
                {
                    vState[vertexNet[index]] = true;
                    KeyValuePair<Pin, Pin> edge = new KeyValuePair<Pin, Pin>(pathStack.Top(), vertexNet[index]);
                    eState.Add(edge);
                    pathStack.Push(vertexNet[index]);
                    continue;
                }

                // Dead end: unmark the pin and forget the edges it tried, so it can be explored
                // afresh if a later path reaches it another way.
                vState[pathStack.Top()] = false;
                PathSearch.RemoveEdgeFromStack(eState, pathStack, vState);
                pathStack.Pop();
            }
            return result;
        }

        /// <summary>
        /// Empties a clone, so the live stack is untouched; inserting at the front reverses pop
        /// order, e.g. stack start, B, end (top) gives [start, B, end].
        /// </summary>
        private static void Traversal(StackT<Pin> pathStack, IList<IList<Pin>> result)
        {
            var temp = new List<Pin>();
            while (!pathStack.Empty())
            {
                temp.Insert(0, pathStack.Top());
                pathStack.Pop();
            }
            result.Add(temp);
        }

        private static void RemoveEdgeFromStack(IList<KeyValuePair<Pin, Pin>> eState, StackT<Pin> pathStack, IDictionary<Pin, bool> vState)
        {
            // Walks backwards so RemoveAt does not shift entries not yet visited. Only edges
            // leaving the top pin whose target is off the path are dropped.
            for (int i = eState.Count - 1; i >= 0; i--)
            {
                KeyValuePair<Pin, Pin> edge = eState[i];
                lock (vState)
                {
                    if (edge.Key == pathStack.Top())
                    {
                        if (!vState.ContainsKey(edge.Value) || !vState[edge.Value])
                        {
                            eState.RemoveAt(i);
                        }
                    }
                }
            }
        }

        public static IDictionary<Pin, IList<Pin>> BuildNearTable(IList<Pin> pins)
        {
            var nearTbl = new Dictionary<Pin, IList<Pin>>();
            foreach (Pin pin in pins)
            {
                PathSearch.BuildPinRelationship(pin, pins, nearTbl);
            }
            return nearTbl;
        }

        /// <summary>
        /// Adds an edge in both directions between pin and the pin whose Id matches its parent's
        /// record. A Parent that is empty or "0", a parent the DAO does not find, or a parent with
        /// no pin in the list adds nothing.
        /// </summary>
        private static void BuildPinRelationship(Pin pin, IList<Pin> pins, IDictionary<Pin, IList<Pin>> nearTbl)
        {
            PointInfoForConstruct pi = null;
            Pin parentPin = null;
            PointInfoForConstruct pinInfo = (PointInfoForConstruct)pin.BindingContext;
            if (!string.IsNullOrEmpty(pinInfo.Parent) && pinInfo.Parent != "0")
            {
                //父路径
                pi = Com.Caltadex.App.DAL.PointInfoForConstructDao.Instance().FindSinglePointInfo(pinInfo.Parent);
                if (pi == null)
                    return;
            }
            else
            {
                return;
            }

            foreach (Pin internalPin in pins)
            {
                if ((internalPin.BindingContext as PointInfoForConstruct).Id == pi.Id)
                {
                    parentPin = internalPin;
                    break;
                }
            }
            if (parentPin == null)
                return;
            IList<Pin> vertexNet = null;
            lock (nearTbl)
            {
                //存储顶点的连通顶点
                if (nearTbl.ContainsKey(pin))
                {
                    vertexNet = nearTbl[pin];
                }
                else
                {
                    vertexNet = new List<Pin>();
                    nearTbl.Add(pin, vertexNet);
                }

                // A pin that is parent to several pins collects one entry per child, plus one for
                // its own parent.
                vertexNet.Add(parentPin);

                //父顶点连通顶点
                if (nearTbl.ContainsKey(parentPin))
                {
                    vertexNet = nearTbl[parentPin];
                }
                else
                {
                    vertexNet = new List<Pin>();
                    nearTbl.Add(parentPin, vertexNet);
                }

                vertexNet.Add(pin);
            }
        }
    }
}
