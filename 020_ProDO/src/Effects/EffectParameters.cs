using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.DO.Effects.Descriptions;
using Pro.SerializationInterop;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;

namespace Pro.DO.Effects
{
	/// <summary>
	/// Parameters and variables used by an effect pass.
	/// </summary>
	public class EffectParameters : NotifyPropertyChangedBase, IEquatable<EffectParameters>
	{
		private readonly Dictionary<ParameterDescriptionBase, object> _parameterValueMap = new Dictionary<ParameterDescriptionBase, object>();
		/// <summary>
		/// Cached on first use and cleared whenever a value or IsEnabled changes, so it is
		/// recomputed on the next use.
		/// </summary>
		private int? _hashCode;
		private bool _isEnabled;

		public Guid ID { get; } = Guid.NewGuid();

		public EffectDescription EffectDescription { get; }

		public bool IsEnabled
		{
			get => _isEnabled;
			set => SetValue(nameof(IsEnabled), ref _isEnabled, value, OnParametersChanged);
		}

		public event Action<EffectParameters> ParametersChanged;

		public bool IsLocked { get; private set; }

		/// <summary>
		/// New parameters start with every value at its default, even when created locked.
		/// </summary>
		public EffectParameters(EffectDescription description, bool isEnabled = false, bool isLocked = false)
			: this(description, isEnabled, isLocked, true)
		{
		}

		protected EffectParameters(EffectDescription description, bool isEnabled, bool isLocked, bool loadParams)
		{
			EffectDescription = description;
			IsEnabled = isEnabled;
			IsLocked = isLocked;
			// Reset ignores the lock here so a locked instance can still be filled, and it raises
			// no event during construction.
			if (loadParams)
				Reset(true, false);
		}

		protected void OnParametersChanged()
		{
			_hashCode = null;
			ParametersChanged?.Invoke(this);
		}

		protected void ThrowIfLocked()
		{
			if (IsLocked)
				throw new InvalidOperationException("The parameters are locked");
		}

		/// <summary>
		/// The parameter must belong to this effect, when there is one, and T must be exactly the
		/// parameter's backing type. Anything else throws ArgumentException.
		/// </summary>
		private void ValidateParameterType<T>(ParameterDescriptionBase parameter)
		{
			if (EffectDescription != null && !EffectDescription.Parameters.Contains(parameter))
				throw new ArgumentException("The parameter is not used by this effect", nameof(parameter));
			if (typeof(T) != parameter.BackingType)
				throw new ArgumentException("The value type does not match the parameter", nameof(T));
		}

		/// <summary>
		/// Throws KeyNotFoundException for a parameter this instance holds no value for.
		/// </summary>
		public object GetValue(ParameterDescriptionBase parameter) => this._parameterValueMap[parameter];

		/// <summary>
		/// Gets the value of the given <see cref="ParameterDescriptionBase"/> formatted as a string
		/// </summary>
		/// <param name="parameter">The parameter requested</param>
		/// <returns>The value of the specific parameter as a string</returns>
		public string GetValueAsString(ParameterDescriptionBase parameter) => this._parameterValueMap[parameter]?.ToString() ?? string.Empty;

		/// <summary>
		/// Gets the value of the given <see cref="ParameterDescriptionBase"/> for the specific generic type <typeparamref name="T"/>
		/// </summary>
		/// <typeparam name="T">The type to get the value as</typeparam>
		/// <param name="parameter">The parameter requested</param>
		/// <returns>The value of the specific parameter</returns>
		public T GetValue<T>(ParameterDescriptionBase parameter)
		{
			this.ValidateParameterType<T>(parameter);
			return (T)this._parameterValueMap[parameter];
		}

		/// <summary>
		/// Sets the value of the given <see cref="ParameterDescriptionBase"/> for the specific generic type <typeparamref name="T"/>
		/// </summary>
		/// <typeparam name="T">The type to set</typeparam>
		/// <param name="parameter">The parameter to be set</param>
		/// <param name="value">The value to set the parameter to</param>
		public void SetValue<T>(ParameterDescriptionBase parameter, T value)
		{
			ThrowIfLocked();
			ValidateParameterType<T>(parameter);
			// A value outside the allowed range is ignored silently, without an exception or an
			// event.
			if (!parameter.IsValueValid(value))
				return;

			// ParametersChanged is raised only when the stored value actually changes.
			if (!Equals(this._parameterValueMap[parameter], value))
			{
				this._parameterValueMap[parameter] = value;
				OnParametersChanged();
			}
		}

		/// <summary>
		/// There is no unlock, so once locked, SetValue, Reset and CopyFrom always throw.
		/// </summary>
		public void Lock() => IsLocked = true;

		public void Reset() => Reset(false, true);

		protected void Reset(bool ignoreLock, bool raiseNotification)
		{
			if (!ignoreLock)
				ThrowIfLocked();
			OnReset();
			_hashCode = null;
			if (raiseNotification)
				OnParametersChanged();
		}

		/// <summary>
		/// Sets every parameter of the effect back to its default. With no EffectDescription the
		/// map is left as it is.
		/// </summary>
		protected virtual void OnReset()
		{
			if (EffectDescription != null)
			{
				foreach (var parameter in EffectDescription.Parameters)
					this._parameterValueMap[parameter] = GetDefaultValue(parameter);
			}
		}

		protected virtual object GetDefaultValue(ParameterDescriptionBase parameter) => parameter.GetDefaultValue();

		/// <summary>
		/// Determines if the provided object is a valid instance of <see cref="EffectParameters"/>, and if it is value equals this instance.
		/// </summary>
		/// <param name="obj">The object</param>
		/// <returns>True if the object equals or false otherwise.</returns>
		public override bool Equals(object obj) => obj is EffectParameters && Equals((EffectParameters)obj);

		/// <summary>
		/// Compares the effect and the parameter values only. IsEnabled is not compared, and it is
		/// not part of the hash.
		/// </summary>
		public bool Equals(EffectParameters other)
		{
			if (EffectDescription != other?.EffectDescription)
				return false;

			foreach (var parameterDescriptor in EffectDescription?.Parameters ?? Enumerable.Empty<ParameterDescriptionBase>())
			{
				if (!Equals(this._parameterValueMap[parameterDescriptor], other?._parameterValueMap[parameterDescriptor]))
					return false;
			}


			return true;
		}

		public override int GetHashCode()
		{
			if (!_hashCode.HasValue)
				_hashCode = GenerateHashCode();
			return _hashCode.Value;
		}

		/// <summary>
		/// Hashes the stored values together with the effect.
		/// </summary>
		protected virtual int GenerateHashCode() => HashCodeHelper.GenerateHashCode(new[] { this._parameterValueMap.Values }, new object[] { EffectDescription });

		/// <summary>
		/// Copies the contents of the source to this <see cref="EffectParameters"/> instance.
		/// </summary>
		/// <param name="source">Source to copy from</param>
		/// <returns>This instance</returns>
		public virtual EffectParameters CopyFrom(EffectParameters source)
		{
			// Both instances must describe the same effect, otherwise this throws. Values are
			// copied without range checks and without raising ParametersChanged.
			if (EffectDescription != source.EffectDescription)
				throw new InvalidOperationException();
			ThrowIfLocked();

			EffectDescription?.Parameters.ForEach(p => this._parameterValueMap[p] = source._parameterValueMap[p]);
			_hashCode = null;
			return this;
		}

		public RVProtoData.Effect Serialize()
		{
			var protoEffect = new RVProtoData.Effect
			{
				RenderId = EffectDescription?.ID.ToString().ToUpperInvariant(),
				Enabled = IsEnabled,
				Name = EffectDescription?.Name,
				BehaviorDescription = EffectDescription?.Description,
				Category = EffectDescription?.Category,
				Uuid = ID.ToUUID()
			};

			if (this.EffectDescription != null)
			{
				foreach (var parameter in this.EffectDescription.Parameters)
				{
					var protoVariable = new Effect.Types.EffectVariable();
					protoVariable.Name = parameter.Name;
					protoVariable.Description = parameter.Description;
					// Each case fills the proto field for its type with the current value and also
					// the description's default, and for numbers the min and max.
					switch (parameter.ParameterType)
					{
						case ParameterType.Color:
							protoVariable.Color = new Effect.Types.EffectVariable.Types.EffectColor
							{
								DefaultColor = (parameter as ColorParameterDescription)?.DefaultColor.ToProtoColor(),
								Color = this.GetValue<Color>(parameter).ToProtoColor()
							};
							break;
						case ParameterType.Direction:
							protoVariable.Direction = new Effect.Types.EffectVariable.Types.EffectDirection
							{
								DefaultDirection = (Effect.Types.EffectVariable.Types.EffectDirection.Types.EffectDirection)(parameter as DirectionParameterDescription).DefaultDirection,
								Direction = (Effect.Types.EffectVariable.Types.EffectDirection.Types.EffectDirection)this.GetValue<Direction>(parameter),
								AvailableDirections = (uint)(parameter as DirectionParameterDescription).AllowedDirections
							};
							break;
						case ParameterType.Double:
							protoVariable.Double = new Effect.Types.EffectVariable.Types.EffectDouble
							{
								DefaultValue = (parameter as DoubleParameterDescription).DefaultValue,
								Max = (parameter as DoubleParameterDescription).MaxValue,
								Min = (parameter as DoubleParameterDescription).MinValue,
								Value = this.GetValue<double>(parameter)
							};
							break;
						case ParameterType.Float:
							protoVariable.Float = new Effect.Types.EffectVariable.Types.EffectFloat
							{
								DefaultValue = (parameter as FloatParameterDescription).DefaultValue,
								Max = (parameter as FloatParameterDescription).MaxValue,
								Min = (parameter as FloatParameterDescription).MinValue,
								Value = this.GetValue<float>(parameter)
							};
							break;
						case ParameterType.Int:
							protoVariable.Int = new Effect.Types.EffectVariable.Types.EffectInt
							{
								DefaultValue = (parameter as IntParameterDescription).DefaultValue,
								Max = (parameter as IntParameterDescription).MaxValue,
								Min = (parameter as IntParameterDescription).MinValue,
								Value = this.GetValue<int>(parameter)
							};
							break;
					}

					protoEffect.Variables.Add(protoVariable);
				}
			}

			return protoEffect;
		}

		/// <summary>
		/// Variables are matched to parameters by position, not by name. Extra entries on either
		/// side are ignored, and an entry whose type does not match is logged and skipped.
		/// </summary>
		public void Deserialize(RVProtoData.Effect protoEffect)
		{
			// Setting IsEnabled does not check the lock, but the SetValue calls below throw if the
			// parameters are locked.
			IsEnabled = protoEffect.Enabled;
			int parameterCount = 0;
			if (EffectDescription != null)
				parameterCount = EffectDescription.Parameters.Length;


			int count = Math.Min(parameterCount, protoEffect.Variables.Count);
			for (int pIndex = 0; pIndex < count; ++pIndex)
			{
				var parameterDescription = EffectDescription.Parameters[pIndex];
				var parameterVariableProto = protoEffect.Variables[pIndex];
				// Values still pass the range checks, so an out-of-range stored value keeps the
				// current value.
				if (parameterDescription.ParameterType == ParameterType.Int && parameterVariableProto.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Int)
					SetValue(parameterDescription, parameterVariableProto.Int.Value);
				else if (parameterDescription.ParameterType == ParameterType.Float && parameterVariableProto.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Float)
					SetValue(parameterDescription, parameterVariableProto.Float.Value);
				else if (parameterDescription.ParameterType == ParameterType.Double && parameterVariableProto.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Double)
					SetValue(parameterDescription, parameterVariableProto.Double.Value);
				else if (parameterDescription.ParameterType == ParameterType.Direction && parameterVariableProto.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Direction)
					SetValue(parameterDescription, parameterVariableProto.Direction.Direction);
				else if (parameterDescription.ParameterType == ParameterType.Color && parameterVariableProto.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Color)
					SetValue(parameterDescription, parameterVariableProto.Color.Color.ToColor());
				else
					Pro.Common.Logging.Log.Warning("Effect parameter/variable mismatch");
			}
		}

		public static bool operator ==(EffectParameters lhs, EffectParameters rhs) => lhs.NullableEquals(rhs);

		public static bool operator !=(EffectParameters lhs, EffectParameters rhs) => !lhs.NullableEquals(rhs);
	}
}
