/*
 * Holds an editor transition element's name, transition name, container index and an untyped
 * element object. Each of these raises a change notification when set, so bound views update.
 */
using ProPresenter.Model;
using System;

namespace ProPresenter.ViewModel
{
	public class EditorTransitionElement : BaseItem
	{
		private string name;
		private int internalcontainerindex;
		private string transitionname;
		private object rvelement;

		/// <summary>
		/// Id is an auto-property with no change notification, so bindings do not see later changes
		/// to it.
		/// </summary>
		public Guid Id { get; set; }

		public object RVElement
		{
			get
			{
				return rvelement;
			}
			set
			{
				rvelement = value;
				NotifyPropertyChanged("RVElement");
			}
		}

		public string TransitionName 
		{
			get
			{
				return transitionname;
			}
			set
			{
				transitionname = value;
				NotifyPropertyChanged("TransitionName");
			}
		}

		public int InternalContainerIndex
		{
			get
			{
				return internalcontainerindex;
			}
			set
			{
				internalcontainerindex = value;
				NotifyPropertyChanged("InternalContainerIndex");
			}
		}

		public string Name {
			get
			{
				return name;
			}
			set
			{
				name = value;
				NotifyPropertyChanged("Name");
			}
		}
	}
} 
