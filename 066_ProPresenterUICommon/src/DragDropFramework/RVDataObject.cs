namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// What a drag carries: the data and the format it is offered under (by default the full name
    /// of its type), with the number of items it stands for.
    /// </summary>
    public class RVDataObject
    {
        public RVDataObject(string format, object data)
        {
            Format = format;
            Data = data;
            DraggedData = data == null ? new System.Windows.DataObject() : new System.Windows.DataObject(format, data);
        }

        public RVDataObject(object data)
            : this(data.GetType().FullName, data)
        {
        }

        public string Format { get; private set; }

        public object Data { get; private set; }

        public int ItemCount { get; set; }

        /// <summary>The data handed to the drag: the data under its format, and any more formats a source adds (e.g. files).</summary>
        public System.Windows.DataObject DraggedData { get; private set; }
    }
}
