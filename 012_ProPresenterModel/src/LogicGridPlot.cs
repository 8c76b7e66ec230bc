/*
 * Pairs two Guids, Row and Column, in a value type; a default instance has both set to Guid.Empty.
 */
using System;

namespace ProPresenter.Model
{
    public struct LogicGridPlot
    {
        public Guid Row, Column;
    }
}
