/*
 * Builds test pattern view models through three Create overloads: one per pattern definition,
 * which may return null, one for the state, and one per pattern property.
 */
using System.Diagnostics.CodeAnalysis;


namespace ProPresenter.UI.ViewModels.TestPattern
{public interface ITestPatternVMFactory
{
	public ITestPatternItemVM?  Create              (DO.TestPattern.ITestPatternDefinition      pattern);
	public ITestPatternStateVM  Create              ();
	[SuppressMessage("ReSharper", "UnusedMember.Global")]
	public Property.ITestPatternPropertyVM  Create  (DO.TestPattern.Properties.ITestPatternProperty property);
}}
