using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.Common.Components
{
    /// <summary>
    /// Property change notification with links: a change of one property can also announce the
    /// properties computed from it and run actions. The deriving class passes its own changes to
    /// <see cref="RaiseLinkedValues"/>.
    /// </summary>
    public abstract class LinkedNotifyPropertyChangedBase : INotifyPropertyChanged
    {
        private readonly Dictionary<string, List<string>> _linkedProperties = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, List<Action>> _linkedActions = new Dictionary<string, List<Action>>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public void LinkProperties(string sourceProperty, params string[] targetProperties)
        {
            GetList(_linkedProperties, sourceProperty).AddRange(targetProperties);
        }

        public void LinkAction(string sourceProperty, Action action)
        {
            GetList(_linkedActions, sourceProperty).Add(action);
        }

        /// <summary>Announces the properties linked to the changed one and runs its actions.</summary>
        public void RaiseLinkedValues(PropertyChangedEventArgs e)
        {
            List<string> targets;
            if (_linkedProperties.TryGetValue(e.PropertyName, out targets))
            {
                foreach (string target in targets.ToArray())
                    OnPropertyChanged(target);
            }

            List<Action> actions;
            if (_linkedActions.TryGetValue(e.PropertyName, out actions))
            {
                foreach (Action action in actions.ToArray())
                    action();
            }
        }

        private static List<T> GetList<T>(Dictionary<string, List<T>> links, string sourceProperty)
        {
            List<T> list;
            if (!links.TryGetValue(sourceProperty, out list))
            {
                list = new List<T>();
                links[sourceProperty] = list;
            }
            return list;
        }
    }
}
