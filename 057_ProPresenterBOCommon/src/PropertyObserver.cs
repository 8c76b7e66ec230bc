using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Runs a handler when a named property of a source object changes. The source is listened
    /// to weakly (PropertyChangedEventManager), so an observer does not keep its source's
    /// listeners alive.
    /// </summary>
    public class PropertyObserver<TPropertySource> where TPropertySource : INotifyPropertyChanged
    {
        private readonly TPropertySource _source;
        private readonly Dictionary<string, Action<TPropertySource>> _handlers = new Dictionary<string, Action<TPropertySource>>();

        public PropertyObserver(TPropertySource propertySource)
        {
            if (propertySource == null)
                throw new ArgumentNullException("propertySource");
            _source = propertySource;
        }

        /// <summary>
        /// Registers the handler for the property the expression reads (source => source.Name).
        /// A second registration for the same property replaces the first.
        /// </summary>
        public PropertyObserver<TPropertySource> RegisterHandler<TProperty>(Expression<Func<TPropertySource, TProperty>> expression, Action<TPropertySource> handler)
        {
            string propertyName = GetPropertyName(expression);
            if (!_handlers.ContainsKey(propertyName))
                PropertyChangedEventManager.AddHandler(_source, OnPropertyChanged, propertyName);
            _handlers[propertyName] = handler;
            return this;
        }

        public PropertyObserver<TPropertySource> UnregisterHandler<TProperty>(Expression<Func<TPropertySource, TProperty>> expression)
        {
            string propertyName = GetPropertyName(expression);
            if (_handlers.Remove(propertyName))
                PropertyChangedEventManager.RemoveHandler(_source, OnPropertyChanged, propertyName);
            return this;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Action<TPropertySource> handler;
            if (_handlers.TryGetValue(e.PropertyName ?? string.Empty, out handler))
                handler(_source);
        }

        private static string GetPropertyName<TProperty>(Expression<Func<TPropertySource, TProperty>> expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("The expression must read a property.", "expression");
            return member.Member.Name;
        }
    }
}
