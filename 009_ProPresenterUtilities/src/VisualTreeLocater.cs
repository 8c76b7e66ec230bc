using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace ProPresenter.Utilities
{
    public static class VisualTreeLocater
    {
        /// <summary>
        /// Walks up the visual tree to locate the top-most element
        /// </summary>
        /// <remarks>
        /// Logical trees represent a logical arrangement of elements in your UI, providing 
        /// (hopefully) an easier to navigate tree as well as other features such as property 
        /// inheritance or event bubbling. However, the logical tree is smaller than the visual tree, 
        /// and a visual parent is not necessarily the same as a logical parent.
        /// </remarks>
        public static DependencyObject GetFirstParent(DependencyObject element)
        {
            DependencyObject parent = element;
            DependencyObject actualParent = element;

            // Visual and Visual3D nodes are climbed through VisualTreeHelper, which throws for
            // other types; those fall back to the logical tree.
            while (parent != null)
            {
                actualParent = parent;
                if (parent is Visual || parent is Visual3D)
                {
                    parent = VisualTreeHelper.GetParent(parent);
                }
                else
                {
                    parent = LogicalTreeHelper.GetParent(parent);
                }
            }

            // The last non-null node: the element itself when it has no parent, and null for a
            // null element.
            return actualParent;
        }

        /// <summary>
        /// Starts at the parent, so child itself is never returned; child and every ancestor
        /// visited must be Visual or Visual3D. Recursion depth equals the distance climbed.
        /// </summary>
        public static DependencyObject FindParentObject<T>(DependencyObject child)
        {
            //We can't walk this element above a visual
            //we need to use the visual tree helper class
            //to check parents
            DependencyObject parentObject = VisualTreeHelper.GetParent(child);

            //If we've reached the end of the tree, there's nothing else to check
            if (parentObject == null)
            {
                return null;
            }

            //Return the result if we've reached our desired element
            //Otherwise continue up the stack
            if (parentObject is T)
            {
                return parentObject;
            }
            return FindParentObject<T>(parentObject);
        }
    }
}
