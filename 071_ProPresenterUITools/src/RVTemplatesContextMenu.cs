/*
 * Rebuilds its items each time it opens, from three dependency properties and the shared
 * RVTemplateDocument.TemplateGroups, so property changes take effect at the next opening. All
 * template items carry the same ChangeTemplateCommand and differ only in their parameter, while
 * the create and edit entries use their own commands. Every item targets PlacementTarget, the
 * element the menu opened on.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// The template menu of the template buttons: "None" when allowed, one submenu per template group
    /// with its templates (the selected one checked), and the create/edit template entries when
    /// allowed. Each choice raises ChangeTemplateCommand with the template (null for none) on the
    /// button that owns the menu.
    /// </summary>
    public class RVTemplatesContextMenu : ContextMenu
    {
        /// <summary>
        /// Off by default, so the None item appears only when a user of the menu sets it.
        /// </summary>
        public static readonly DependencyProperty IsNoneAllowedProperty = DependencyProperty.Register(
            "IsNoneAllowed", typeof(bool), typeof(RVTemplatesContextMenu), new UIPropertyMetadata(false));
        public bool IsNoneAllowed
        {
            get { return (bool)GetValue(IsNoneAllowedProperty); }
            set { SetValue(IsNoneAllowedProperty, value); }
        }

        public static readonly DependencyProperty SelectedTemplateProperty = DependencyProperty.Register(
            "SelectedTemplate", typeof(RVTemplate), typeof(RVTemplatesContextMenu));
        public RVTemplate SelectedTemplate
        {
            get { return (RVTemplate)GetValue(SelectedTemplateProperty); }
            set { SetValue(SelectedTemplateProperty, value); }
        }

        /// <summary>
        /// On by default: the separator and the New and Edit entries appear unless this is turned
        /// off.
        /// </summary>
        public static readonly DependencyProperty IsCreateTemplateAllowedProperty = DependencyProperty.Register(
            "IsCreateTemplateAllowed", typeof(bool), typeof(RVTemplatesContextMenu), new UIPropertyMetadata(true));
        public bool IsCreateTemplateAllowed
        {
            get { return (bool)GetValue(IsCreateTemplateAllowedProperty); }
            set { SetValue(IsCreateTemplateAllowedProperty, value); }
        }

        protected override void OnOpened(RoutedEventArgs e)
        {
            // The groups change while the program runs, so the items are built each time it opens.
            Items.Clear();
            // Its parameter is null, and because items are checked by reference equality, None is
            // the checked item whenever SelectedTemplate is null.
            if (IsNoneAllowed)
                Items.Add(CreateTemplateItem("None", null));
            foreach (RVTemplateGroup group in RVTemplateDocument.TemplateGroups)
            {
                MenuItem groupItem = new MenuItem { Header = group.TemplateGroupName };
                foreach (RVTemplate template in group.Templates)
                {
                    // A template with no label object or an empty label takes its group's name, so
                    // several such templates in one group show the same header.
                    string name = template.Label != null && !string.IsNullOrEmpty(template.Label.Label) ? template.Label.Label : group.TemplateGroupName;
                    groupItem.Items.Add(CreateTemplateItem(name, template));
                }
                Items.Add(groupItem);
            }
            if (IsCreateTemplateAllowed)
            {
                Items.Add(new Separator());
                Items.Add(new MenuItem { Header = "New Template...", Command = RVApplicationCommands.CreateNewTemplateGroupCommand, CommandTarget = PlacementTarget });
                // Passes SelectedTemplate as it stands when the menu opens, which is null if
                // nothing is selected.
                Items.Add(new MenuItem { Header = "Edit Template...", Command = RVApplicationCommands.EditTemplateGroupCommand, CommandParameter = SelectedTemplate, CommandTarget = PlacementTarget });
            }
            base.OnOpened(e);
        }

        /// <summary>
        /// IsChecked only draws the mark for the selected template; IsCheckable is false, so a
        /// click runs the command instead of toggling the mark.
        /// </summary>
        private MenuItem CreateTemplateItem(string header, RVTemplate template)
        {
            return new MenuItem
            {
                Header = header,
                IsCheckable = false,
                IsChecked = ReferenceEquals(template, SelectedTemplate),
                Command = RVApplicationCommands.ChangeTemplateCommand,
                CommandParameter = template,
                CommandTarget = PlacementTarget
            };
        }
    }
}
