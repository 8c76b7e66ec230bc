/*
 * Declares a nested hierarchy of action kinds as types only. Each outer interface groups a Types
 * class, and the interfaces or classes nested in it name the concrete variants: transport play or
 * pause, capture start or stop, MIDI commands, audio media, prop trigger or clear, and slide
 * presentation or prop. No member holds state or does work, and every leaf's Dispose is empty, so
 * the structure acts only as a naming scheme.
 */
namespace Pro.Entity
{
	public interface IAction : System.IDisposable
	{
		public class Types
		{
			/// <summary>
			/// - Types
			///   - JumpToTime
			///   - Pause
			///   - Play
			/// </summary>
			public interface ITransportControlType : System.IDisposable
			{
				public class Types
				{
					/// <summary>
					/// These transport variants are sealed and internal, so they cannot be
					/// subclassed and are visible only inside this assembly; the other variants
					/// below are internal but not sealed.
					/// </summary>
					internal sealed class JumpToTime : System.IDisposable
					{
						public void Dispose()
						{
						}
					}

					internal sealed class Pause : System.IDisposable
					{
						public void Dispose()
						{
						}
					}

					internal sealed class Play : System.IDisposable
					{
						public void Dispose()
						{
						}
					}
				}
			}

			/// <summary>
			/// - Types
			///   - ICaptureAction
			///     - Start
			///     - Stop
			/// </summary>
			public interface ICaptureType : System.IDisposable
			{
				public class Types
				{
					public interface ICaptureAction : System.IDisposable
					{
						internal class Start : System.IDisposable
						{
							public void Dispose()
							{
							}
						}

						internal class Stop : System.IDisposable
						{
							public void Dispose()
							{
							}
						}
					}
				}
			}

			/// <summary>
			/// - Types
			///   - ICommandTypeData
			///     - MidiCommand
			/// </summary>
			public interface ICommunicationType : System.IDisposable
			{
				public class Types
				{
					/// <summary>
					/// - Types
					///     - MidiCommand
					/// </summary>
					public interface ICommandTypeData : System.IDisposable
					{
						internal class MidiCommand : System.IDisposable
						{
							public void Dispose()
							{
							}
						}
					}
				}
			}

			/// <summary>
			/// Types
			/// - IMediaType
			///   - Audio
			/// </summary>
			public interface IMediaType : System.IDisposable
			{
				public class Types
				{
					/// <summary>
					/// - Types
					///   - Audio
					/// </summary>
					public interface IMediaType : System.IDisposable
					{
						internal class Audio : System.IDisposable
						{
							public void Dispose()
							{
							}
						}
					}
				}
			}

			public interface IPropType : System.IDisposable
			{
				public class Types
				{
					public interface ITriggerType : System.IDisposable
					{
						/// <summary>
						/// Dispose here and in the sibling variants releases nothing, so it can be
						/// called any number of times without effect.
						/// </summary>
						internal class Trigger : System.IDisposable
						{
							public void Dispose()
							{
							}
						}

						internal class Clear : System.IDisposable
						{
							public void Dispose()
							{
							}
						}
					}
				}
			}

			/// <summary>
			/// - Types
			///   - ISlide
			///     - Presentation
			///     - Prop
			/// </summary>
			public interface ISlideType : System.IDisposable
			{
				public class Types
				{
					public interface ISlide : System.IDisposable
					{
						internal class Presentation : System.IDisposable
						{
							public void Dispose()
							{
							}
						}

						internal class Prop : System.IDisposable
						{
							public void Dispose()
							{
							}
						}
					}
				}
			}
		}
	}
}
