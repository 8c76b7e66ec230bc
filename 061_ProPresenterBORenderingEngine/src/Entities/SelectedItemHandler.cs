/*
 * Callback that receives the name of a selected item.
 */
using System;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public delegate void SelectedItemHandler(String selectedItemName);
}
