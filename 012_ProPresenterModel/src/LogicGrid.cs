/*
 * Keeps a list of LogicGridPlot entries, each linking a row Guid and a column Guid, alongside
 * separate lists of registered row and column keys. Add and DeletePlot require the plot's row and
 * column to be registered first, while the IList members Insert, the indexer setter and Remove do
 * not check. Queries return the rows that share a column or the columns that share a row. Removing
 * a row or column key leaves its plots in place; DeleteAssociatedColumnPlots removes a column's
 * plots separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Model
{
    /// <summary>
    /// Thrown whenever a row or column Guid is not registered in the grid.
    /// </summary>
    public class LogicGridNotFoundException : Exception
    {
        public LogicGridNotFoundException()
            : base()
        {
        }

        public LogicGridNotFoundException(string message)
            : base(message)
        {
        }

        public LogicGridNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

   public class LogicGrid : IList<LogicGridPlot>
    {
        List<Guid> columnkeyidentifier = new List<Guid>();
        List<Guid> rowkeyidentifier = new List<Guid>();
        List<LogicGridPlot> logicgrid = new List<LogicGridPlot>();  
        /// <summary>
        /// No duplicate check: adding the same Guid twice registers it twice, and one DeleteColumn
        /// removes only the first copy.
        /// </summary>
        public void AddColumnKey(Guid columnidentifier)
        {
            columnkeyidentifier.Add(columnidentifier);
        }

        public void AddRowKey(Guid rowidentifier)
        {
            rowkeyidentifier.Add(rowidentifier);
        }

        /// <summary>
        /// Returns the live list, so changes a caller makes alter the grid's registered keys
        /// directly.
        /// </summary>
        public List<Guid> GetListColumn()
        {
            return columnkeyidentifier;
        }

        public List<Guid> GetListRow()
        {
            return rowkeyidentifier;
        }

        /// <summary>
        /// Throws when the column is not registered, even if plots reference it. For example, plots
        /// (r1,c1), (r2,c1), (r1,c2) give [r1, r2] for c1, and duplicate plots yield duplicate
        /// rows.
        /// </summary>
        public List<Guid> GetListCommonColumnPlot(Guid targetcolumn)
        {
            List<Guid> commonrows = new List<Guid>();

            if (!columnkeyidentifier.Contains(targetcolumn))
            {
                throw new LogicGridNotFoundException("Column does not exist in LogicGrid");
            }

            for (int i = 0; i < logicgrid.Count; i++)
            {
                if (logicgrid[i].Column == targetcolumn)
                {
                    commonrows.Add(logicgrid[i].Row);
                }
            }

            return commonrows;
        }

        /// <summary>
        /// Mirror of GetListCommonColumnPlot: with plots (r1,c1), (r1,c2), querying r1 gives [c1,
        /// c2] in plot order.
        /// </summary>
        public List<Guid> GetListCommonRowPlot(Guid targetrow)
        {
            List<Guid> commoncolumns = new List<Guid>();

            if (!rowkeyidentifier.Contains(targetrow))
            {
                throw new LogicGridNotFoundException("Row does not exist in LogicGrid");
            }

            for (int i = 0; i < logicgrid.Count; i++)
            {
                if (logicgrid[i].Row == targetrow)
                {
                    commoncolumns.Add(logicgrid[i].Column);
                }
            }

            return commoncolumns;
        }

        /// <summary>
        /// Linear scan using Equals; returns the first matching index, or -1 when none match.
        /// </summary>
        public int IndexOf(LogicGridPlot item)
        {
            int resultindex = -1;
            
            for (int i = 0; i < logicgrid.Count; i++)
            {
                if (logicgrid.ElementAt(i).Equals(item))
                {
                    resultindex = i;
                    break;
                }
            }

            return resultindex;
        }

        /// <summary>
        /// Unlike Add, Insert does not check that the plot's row and column are registered.
        /// </summary>
        public void Insert(int index, LogicGridPlot item)
        {
            logicgrid.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            logicgrid.RemoveAt(index);
        }

        public LogicGridPlot this[int index]
        {
            get
            {
                return logicgrid[index];
            }
            set
            {
                logicgrid[index] = value;
            }
        }

        /// <summary>
        /// The row is checked before the column, so a plot with neither registered reports the
        /// missing row.
        /// </summary>
        public void Add(LogicGridPlot item)
        {
            // Check that the plot's row and column have been added
            if(!rowkeyidentifier.Contains(item.Row))
            {
                throw new LogicGridNotFoundException("Row does not exist in LogicGrid");
            }

            if (!columnkeyidentifier.Contains(item.Column))
            {
                throw new LogicGridNotFoundException("Column does not exist in LogicGrid");
            }

            logicgrid.Add(item);

        }

       /// <summary>
       /// Throws for unregistered keys even if the plot exists; otherwise removes the first equal
       /// plot, and an absent plot is silently ignored.
       /// </summary>
       public void DeletePlot(LogicGridPlot item)
        {
            if (!rowkeyidentifier.Contains(item.Row))
            {
                throw new LogicGridNotFoundException("Row does not exist in LogicGrid");
            }

            if (!columnkeyidentifier.Contains(item.Column))
            {
                throw new LogicGridNotFoundException("Column does not exist in LogicGrid");
            }

            logicgrid.Remove(item);
        }

       /// <summary>
       /// Matches are collected into a new list first so that logicgrid is not changed while it is
       /// being enumerated; the column key itself stays registered.
       /// </summary>
       public void DeleteAssociatedColumnPlots(Guid columnidentifier)
       {
           List<LogicGridPlot> plottoremove = logicgrid.Where(n => n.Column == columnidentifier).ToList();

           plottoremove.ForEach(x => logicgrid.Remove(x));
       }

       /// <summary>
       /// Removes only the key; existing plots for this column remain, and DeletePlot will then
       /// throw for them.
       /// </summary>
       public void DeleteColumn(Guid columnidentifier)
       {
           if (!columnkeyidentifier.Contains(columnidentifier))
           {
               throw new LogicGridNotFoundException("Column does not exist in LogicGrid");
           }

           columnkeyidentifier.Remove(columnidentifier);
       }

       public void DeleteRow(Guid rowidentifier)
       {
           if (!rowkeyidentifier.Contains(rowidentifier))
           {
               throw new LogicGridNotFoundException("Row does not exist in LogicGrid");
           }

           rowkeyidentifier.Remove(rowidentifier);
       }

       /// <summary>
       /// Removes plots only; registered row and column keys remain.
       /// </summary>
       public void Clear()
       {
           logicgrid.Clear();
       }

       /// <summary>
       /// Same effect as DeleteColumn: removes one occurrence of the key and leaves its plots.
       /// </summary>
       public void ClearColumn(Guid columnidentifier)
       {
           bool resultcolumn = columnkeyidentifier.Any(x => x.Equals(columnidentifier));

            if (resultcolumn)
            {
                columnkeyidentifier.Remove(columnidentifier);
            }
            else
            {
                throw new LogicGridNotFoundException("Column does not exist in LogicGrid");
            }
       }

       public void ClearRow(Guid rowidentifier)
       {
           bool resultrow = rowkeyidentifier.Any(x => x.Equals(rowidentifier));

            if (resultrow)
            {
                rowkeyidentifier.Remove(rowidentifier);
            }
            else
            {
                throw new LogicGridNotFoundException("Row does not exist in LogicGrid");
            }
       }

       /// <summary>
       /// Removes keys but keeps plots, so Clear and ClearAll are both needed to empty the grid.
       /// </summary>
       public void ClearAll()
       {
           columnkeyidentifier.Clear();

           rowkeyidentifier.Clear();
       }

       public bool Contains(LogicGridPlot item)
       {
            if (logicgrid.Contains(item))
            {
                return true;
            }
            else
            {
                return false;
            }   
       }

       public IEnumerator<LogicGridPlot> GetEnumerator()
       {
           return logicgrid.GetEnumerator();
       }

       System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
       {
           return GetEnumerator();
       }

       public int Count
       {
           // LINQ Count() on a List returns the list's Count without enumerating.
           get { return logicgrid.Count(); }
       }

       public bool IsReadOnly
       {
           get { return false; }
       }

       public void CopyTo(LogicGridPlot[] array, int arrayIndex)
       {
           logicgrid.CopyTo(array, arrayIndex);
       }

       /// <summary>
       /// Skips the registration checks that DeletePlot makes.
       /// </summary>
       public bool Remove(LogicGridPlot item)
       {
           return logicgrid.Remove(item);
       }
    }
}
