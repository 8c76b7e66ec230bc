/*
 * Holds the current value of each parameter an effect description declares, keyed by the
 * description object. It moves those values between this object, the entity model (IEffect) and
 * the RVProtoData Effect message. Values enter through SetValue, which validates the parameter and
 * type, ignores values the parameter rejects and, on a real change, clears the cached hash, raises
 * ParametersChanged and emits the parameter on WhenParameterValueChanges. CreateBinder keeps ID
 * and IsEnabled in step with an IEffect and builds one binder per entity variable that listens to
 * that stream; writes coming back from the entity run inside ApplyRemoteChange. A reset emits null
 * to mean every parameter, and locking blocks SetValue, Reset and CopyFrom but not IsEnabled.
 */
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using IEffectVariable = Pro.Entity.IEffect.Types.IEffectVariable;

namespace Pro.DO.Effects;

/// <summary>
/// Equality and hashing cover the description and the parameter values only; ID and IsEnabled take
/// no part, so two effects with different IDs can compare equal.
/// </summary>
public class EffectParameters : NotifyPropertyChangedBase, IEquatable<EffectParameters>
{
    /// <summary>
    /// Builds a two-way binder between an EffectParameters and an IEffect: ID pairs with Uuid and
    /// IsEnabled with Enabled, each lambda pair copying the value one way. The
    /// initialize-right-from-left hook goes further and rebuilds the entity's render id and
    /// variable list from the description.
    /// </summary>
    public static ObjectBinder<EffectParameters, IEffect> CreateBinder(IEntityFactory entityFactory, EffectParameters left, IEffect right)
    {
        ObjectBinder<EffectParameters, IEffect> binder = new ObjectBinder<EffectParameters, IEffect>(left, right);

        // Binding ID to Uuid means a Uuid change on the entity rewrites ID through its private
        // setter.
        binder
            .Bind(l => l.WhenPropertyChanges(nameof(ID)),
                    r => r.Uuid.WhenValueChanges, 
                    (l, r) => r.Uuid.Set(l.ID), 
                    (r, l) => l.ID = r.Uuid.Value)
            .Bind(l => l.WhenPropertyChanges(nameof(IsEnabled)), 
                    r => r.Enabled.WhenValueChanges,
                    (l, r) => r.Enabled.Set(l.IsEnabled),
                    (r, l) => l.IsEnabled = r.Enabled.Value)
            .DoOnInitializeRightFromLeft(() =>
            {
                // Both sides are needed; without a description there is nothing to build, so the
                // entity keeps whatever render id and variables it had.
                if (binder.Left?.EffectDescription is not null && binder.Right is not null)
                {
                    // The render id is the description's ID as text, the same string the
                    // entity-based constructor compares against to find the description again.
                    binder.Right.RenderId.Set(binder.Left.EffectDescription.ID.ToString());
                    // Clearing first means reinitializing never duplicates variables; the list is
                    // rebuilt in the description's parameter order.
                    binder.Right.Variables.Clear();
                    foreach (ParameterDescriptionBase param in binder.Left.EffectDescription.Parameters)
                    {
                        // One entity variable per parameter, created empty; the switch below gives
                        // it a typed payload that matches the parameter's kind.
                        IEffectVariable next = entityFactory.Create<IEffectVariable>();
                        binder.Right.Variables.Add(next);
                        ObjectBinder<ParameterDescriptionBase, IEffectVariable.Types.IType> variableBinder;

                        // Each case wraps a fresh value object in the matching type case, so the
                        // variable binder finds the right case when it switches on the type. A
                        // parameter type outside the five throws, leaving the variables added so
                        // far, including this empty one, in the list.
                        switch (param.ParameterType)
                        {
                            case ParameterType.Direction:
                                IEffectVariable.Types.IType.IDirection directionVar = entityFactory.Create<IEffectVariable.Types.IType.IDirection>();

                                directionVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectDirection>());
                                next.Type.Set(directionVar);
                                break;
                            case ParameterType.Color:
                                IEffectVariable.Types.IType.IColor colorVar = entityFactory.Create<IEffectVariable.Types.IType.IColor>();

                                colorVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectColor>());
                                next.Type.Set(colorVar);
                                break;
                            case ParameterType.Double:
                                IEffectVariable.Types.IType.IDouble doubleVar = entityFactory.Create<IEffectVariable.Types.IType.IDouble>();

                                doubleVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectDouble>());
                                next.Type.Set(doubleVar);
                                break;
                            case ParameterType.Float:
                                IEffectVariable.Types.IType.IFloat floatVar = entityFactory.Create<IEffectVariable.Types.IType.IFloat>();

                                floatVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectFloat>());
                                next.Type.Set(floatVar);
                                break;
                            case ParameterType.Int:
                                IEffectVariable.Types.IType.IInt intVar = entityFactory.Create<IEffectVariable.Types.IType.IInt>();

                                intVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectInt>());
                                next.Type.Set(intVar);
                                break;
                            default:
                                throw new InvalidDataException($"Unhandled parameter type {param.ParameterType}");
                        }
                        // The per-variable binder is initialized at once, so its left-to-right
                        // lambda writes the parameter's current value into the new payload, and it
                        // is then registered on the entity variable it serves.
                        variableBinder = CreateVariableBinder(binder.Left, param, next.Type.Value);
                        variableBinder.InitializeRightFromLeft();
                        next.RegisterLinkedDisposable(variableBinder);
                    }
                }
            });

        return binder;
    }

    /// <summary>
    /// Binds one parameter to the typed payload of one entity variable. The left source is the
    /// owner's WhenParameterValueChanges filtered to this parameter or to the null that OnReset
    /// emits, so a reset refreshes every variable. Writes from the entity run inside
    /// ApplyRemoteChange, so IsApplyingRemoteChange is true while the resulting SetValue notifies.
    /// A payload of any other type yields a binder with no bindings.
    /// </summary>
    private static ObjectBinder<ParameterDescriptionBase, IEffectVariable.Types.IType> CreateVariableBinder(EffectParameters owningParameters, ParameterDescriptionBase left, IEffectVariable.Types.IType right)
    {
        ObjectBinder<ParameterDescriptionBase, IEffectVariable.Types.IType> binder = new ObjectBinder<ParameterDescriptionBase, IEffectVariable.Types.IType>(left, right);

        switch (right)
        {
            // Colors go out through ToEntityColor and come back through ToColor; the parameter's
            // BackingType must be System.Windows.Media.Color or GetValue throws in the type check.
            case IEffectVariable.Types.IType.IColor colorVariable:
                binder.Bind(l => owningParameters.WhenParameterValueChanges.Where(p => p is null || p == l),
                            r => colorVariable.Value.Color.WhenValueChanges,
                            (l, r) => colorVariable.Value.Color.Set(owningParameters.GetValue<System.Windows.Media.Color>(l).ToEntityColor()),
                            (r, l) => owningParameters.ApplyRemoteChange(() => owningParameters.SetValue(l, colorVariable.Value.Color.ToColor())));
                break;

            // Direction is converted between the local Direction enum and the entity form by
            // ToEntityDirection and ToDirection.
            case IEffectVariable.Types.IType.IDirection directionVariable:
                binder.Bind(l => owningParameters.WhenParameterValueChanges.Where(p => p is null || p == l), 
                            r => directionVariable.Value.Direction.WhenValueChanges,
                            (l, r) => directionVariable.Value.Direction.Set(owningParameters.GetValue<Direction>(l).ToEntityDirection()),
                            (r, l) => owningParameters.ApplyRemoteChange(() => owningParameters.SetValue(l, directionVariable.Value.Direction.Value.ToDirection())));
                break;

            // The numeric cases copy the value unchanged; the generic type must equal the
            // parameter's BackingType, so a double parameter cannot be read as float.
            case IEffectVariable.Types.IType.IDouble doubleVariable:
                binder.Bind(l => owningParameters.WhenParameterValueChanges.Where(p => p is null || p == l),
                            r => doubleVariable.Value.Value.WhenValueChanges,
                            (l, r) => doubleVariable.Value.Value.Set(owningParameters.GetValue<double>(l)),
                            (r, l) => owningParameters.ApplyRemoteChange(() => owningParameters.SetValue(l, doubleVariable.Value.Value.Value)));
                break;

            case IEffectVariable.Types.IType.IFloat floatVariable:
                binder.Bind(l => owningParameters.WhenParameterValueChanges.Where(p => p is null || p == l),
                            r => floatVariable.Value.Value.WhenValueChanges,
                            (l, r) => floatVariable.Value.Value.Set(owningParameters.GetValue<float>(l)),
                            (r, l) => owningParameters.ApplyRemoteChange(() => owningParameters.SetValue(l, floatVariable.Value.Value.Value)));
                break;

            case IEffectVariable.Types.IType.IInt intVariable:
                binder.Bind(l => owningParameters.WhenParameterValueChanges.Where(p => p is null || p == l),
                            r => intVariable.Value.Value.WhenValueChanges,
                            (l, r) => intVariable.Value.Value.Set(owningParameters.GetValue<int>(l)),
                            (r, l) => owningParameters.ApplyRemoteChange(() => owningParameters.SetValue(l, intVariable.Value.Value.Value)));
                break;
        }
        return binder;
    }

    /// <summary>
    /// Writes the whole effect into the entity: identity, enabled flag, render id and a freshly
    /// built variable list, each variable carrying name, description and current value. With no
    /// description the render id is empty and the list stays empty. Unlike the binder, nothing
    /// keeps the entity in step afterwards.
    /// </summary>
    public void SerializeToEntity(IEntityFactory entityFactory, IEffect effect)
    {
        effect.Uuid.Set(ID);
        effect.Enabled.Set(IsEnabled);
        effect.RenderId.Set(EffectDescription?.ID.ToString() ?? string.Empty);
        effect.Variables.Clear();
        // The collection expression gives an empty sequence when there is no description, so the
        // loop is skipped instead of throwing.
        foreach (ParameterDescriptionBase parameter in EffectDescription?.Parameters ?? [])
        {
            IEffectVariable entityVariable = entityFactory.Create<IEffectVariable>();

            effect.Variables.Add(entityVariable);
            // Same payload construction as in CreateBinder; an unknown parameter type throws after
            // the empty variable was already added.
            switch (parameter.ParameterType)
            {
                case ParameterType.Direction:
                    IEffectVariable.Types.IType.IDirection directionVar = entityFactory.Create<IEffectVariable.Types.IType.IDirection>();

                    directionVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectDirection>());
                    entityVariable.Type.Set(directionVar);
                    break;
                case ParameterType.Color:
                    IEffectVariable.Types.IType.IColor colorVar = entityFactory.Create<IEffectVariable.Types.IType.IColor>();

                    colorVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectColor>());
                    entityVariable.Type.Set(colorVar);
                    break;
                case ParameterType.Double:
                    IEffectVariable.Types.IType.IDouble doubleVar = entityFactory.Create<IEffectVariable.Types.IType.IDouble>();

                    doubleVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectDouble>());
                    entityVariable.Type.Set(doubleVar);
                    break;
                case ParameterType.Float:
                    IEffectVariable.Types.IType.IFloat floatVar = entityFactory.Create<IEffectVariable.Types.IType.IFloat>();

                    floatVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectFloat>());
                    entityVariable.Type.Set(floatVar);
                    break;
                case ParameterType.Int:
                    IEffectVariable.Types.IType.IInt intVar = entityFactory.Create<IEffectVariable.Types.IType.IInt>();

                    intVar.Set(entityFactory.Create<IEffectVariable.Types.IEffectInt>());
                    entityVariable.Type.Set(intVar);
                    break;
                default:
                    throw new InvalidDataException($"Unhandled parameter type {parameter.ParameterType}");
            }
            // Name is what SerializeValuesToEntity and DeserializeEntity later match on, so
            // renaming a parameter in the description disconnects values already stored in
            // entities.
            entityVariable.Name.Set(parameter.Name);
            entityVariable.Description.Set(parameter.Description);
            SerializeVariableToEntity(parameter, entityVariable.Type.Value);
        }
    }

    /// <summary>
    /// Writes only the values into an entity whose variables SerializeToEntity already built,
    /// matching variables to parameters by name.
    /// </summary>
    public void SerializeValuesToEntity(IEntityFactory entityFactory, IEffect effect)
    {
        // Entity variables whose name matches no parameter, and all variables when there is no
        // description, are left untouched.
        foreach (IEffectVariable entityVariable in effect.Variables.Items)
        {
            // Linear search by name for each variable; if two parameters share a name the first
            // one wins.
            ParameterDescriptionBase? parameter = EffectDescription?.Parameters.FirstOrDefault(p => p.Name == entityVariable.Name.Value);

            if (parameter is not null)
            {
                SerializeVariableToEntity(parameter, entityVariable.Type.Value);
            }
        }
    }

    /// <summary>
    /// Overwrites only the value inside an existing payload; the payload's type picks the getter,
    /// so a payload whose type differs from the parameter's BackingType makes GetValue throw, and a
    /// payload type not listed is skipped.
    /// </summary>
    private void SerializeVariableToEntity(ParameterDescriptionBase parameters, IEffectVariable.Types.IType right)
    {
        switch (right)
        {
            case IEffectVariable.Types.IType.IColor colorVariable:
                colorVariable.Value.Color.Set(GetValue<System.Windows.Media.Color>(parameters).ToEntityColor());
                break;

            case IEffectVariable.Types.IType.IDirection directionVariable:
                directionVariable.Value.Direction.Set(GetValue<Direction>(parameters).ToEntityDirection());
                break;

            case IEffectVariable.Types.IType.IDouble doubleVariable:
                doubleVariable.Value.Value.Set(GetValue<double>(parameters));
                break;

            case IEffectVariable.Types.IType.IFloat floatVariable:
                floatVariable.Value.Value.Set(GetValue<float>(parameters));
                break;

            case IEffectVariable.Types.IType.IInt intVariable:
                intVariable.Value.Value.Set(GetValue<int>(parameters));
                break;
        }
    }

    /// <summary>
    /// Reads identity, enabled flag and values back from an entity, matching variables to
    /// parameters by name, so variable order in the entity does not matter. Each value goes through
    /// SetValue, so on a locked object it throws after ID and IsEnabled were already set, and
    /// values the parameter rejects are dropped.
    /// </summary>
    public void DeserializeEntity(IEffect effect)
    {
        ID = effect.Uuid.Value;
        IsEnabled = effect.Enabled.Value;
        foreach (IEffectVariable entityVariable in effect.Variables.Items)
        {
            ParameterDescriptionBase? parameter = EffectDescription?.Parameters.FirstOrDefault(p => p.Name == entityVariable.Name.Value);

            if (parameter is not null)
            {
                DeserializeVariable(parameter, entityVariable);
            }
        }
    }

    /// <summary>
    /// Dispatches on the payload type, not on the parameter type; if the payload's value type
    /// differs from the parameter's BackingType, SetValue throws ArgumentException.
    /// </summary>
    private void DeserializeVariable(ParameterDescriptionBase parameter, IEffectVariable right)
    {
        switch (right.Type.Value)
        {
            case IEffectVariable.Types.IType.IColor colorVariable:
                SetValue(parameter, colorVariable.Value.Color.ToColor());
                break;

            case IEffectVariable.Types.IType.IDirection directionVariable:
                SetValue(parameter, directionVariable.Value.Direction.Value.ToDirection());
                break;

            case IEffectVariable.Types.IType.IDouble doubleVariable:
                SetValue(parameter, doubleVariable.Value.Value.Value);
                break;

            case IEffectVariable.Types.IType.IFloat floatVariable:
                SetValue(parameter, floatVariable.Value.Value.Value);
                break;

            case IEffectVariable.Types.IType.IInt intVariable:
                SetValue(parameter, intVariable.Value.Value.Value);
                break;
        }
    }

    /// <summary>
    /// Current value per parameter, keyed by the description object itself. OnReset fills one entry
    /// per described parameter; reads use the indexer, so a parameter that was never loaded throws
    /// KeyNotFoundException.
    /// </summary>
    private readonly Dictionary<ParameterDescriptionBase, object?> _parameterValueMap = new Dictionary<ParameterDescriptionBase, object?>();
    /// <summary>
    /// Emits the parameter whose value changed, or null after a reset to mean all of them.
    /// </summary>
    private readonly Subject<ParameterDescriptionBase> _whenParameterValueChanges = new Subject<ParameterDescriptionBase>();
    /// <summary>
    /// Cached on first GetHashCode and cleared whenever a value or IsEnabled changes, so it is
    /// recomputed on the next use.
    /// </summary>
    private int? _hashCode;
    private bool _isEnabled;

    /// <summary>
    /// Starts as a new Guid; the id-taking constructor, DeserializeEntity and the Uuid binding
    /// replace it.
    /// </summary>
    public Guid ID { get; private set; } = Guid.NewGuid();

    /// <summary>
    /// Fixed at construction. When null the value map stays empty, so reading any value throws, and
    /// serialization writes only identity and the enabled flag.
    /// </summary>
    public EffectDescription? EffectDescription { get; }

    public bool IsEnabled
    {
        get { return _isEnabled; }
        // The callback clears the cached hash and raises ParametersChanged, but emits nothing on
        // WhenParameterValueChanges and does not check IsLocked.
        set { SetValue(ref _isEnabled, value, (_, _) => OnParametersChanged()); }
    }

    public bool IsLocked { get; private set; }

    /// <summary>
    /// Subject delivers synchronously, so subscribers run on the thread that called SetValue or
    /// Reset, before that call returns.
    /// </summary>
    public IObservable<ParameterDescriptionBase> WhenParameterValueChanges => _whenParameterValueChanges;

    public event Action<EffectParameters>? ParametersChanged;

    /// <summary>
    /// Chains to the protected constructor with loadParams true, so defaults are loaded, then
    /// replaces the generated ID.
    /// </summary>
    public EffectParameters(Guid id, EffectDescription? description, bool isEnabled = false, bool isLocked = false)
        : this(description, isEnabled, isLocked, true)
    {
        ID = id;
    }

    public EffectParameters(EffectDescription? description, bool isEnabled = false, bool isLocked = false)
        : this(description, isEnabled, isLocked, true)
    {}

    /// <summary>
    /// An effect stored in an entity: the description is the available one whose ID the render id
    /// names; with none, the parameters have no description.
    /// </summary>
    public EffectParameters(Guid id, string renderId, IReadOnlyList<EffectDescription> availableEffects, bool isEnabled = false)
        : this(id, availableEffects.FirstOrDefault(d => d.ID.ToString() == renderId), isEnabled)
    {}

    /// <summary>
    /// True while a value read from the entity is being set, so listeners can tell it from a local
    /// edit.
    /// </summary>
    public bool IsApplyingRemoteChange { get; private set; }

    /// <summary>
    /// Saves and restores the previous flag instead of clearing it, so nested calls keep it true
    /// until the outermost one ends, and the finally restores it even if SetValue throws.
    /// </summary>
    private void ApplyRemoteChange(System.Action apply)
    {
        bool wasApplying = IsApplyingRemoteChange;
        IsApplyingRemoteChange = true;
        try
        {
            apply();
        }
        finally
        {
            IsApplyingRemoteChange = wasApplying;
        }
    }

    /// <summary>
    /// IsLocked is set before the defaults load, so Reset is called with ignoreLock true and
    /// without ParametersChanged. With loadParams false the map stays empty until a derived class
    /// or Reset fills it.
    /// </summary>
    protected EffectParameters(EffectDescription? description, bool isEnabled, bool isLocked, bool loadParams)
    {
        EffectDescription = description;
        IsEnabled = isEnabled;
        IsLocked = isLocked;
        if (loadParams)
        {
            Reset(true, false);
        }
    }

    /// <summary>
    /// Clears the cached hash before listeners run, so a handler that hashes or compares this
    /// object sees current values.
    /// </summary>
    protected void OnParametersChanged()
    {
        _hashCode = null;
        ParametersChanged?.Invoke(this);
    }

    protected void ThrowIfLocked()
    {
        if (IsLocked)
        {
            throw new InvalidOperationException("The parameters are locked");
        }
    }

    /// <summary>
    /// Two checks: the parameter must belong to this effect's description, which is skipped when
    /// there is none, and T must be exactly the parameter's BackingType, because values are stored
    /// boxed and unboxing needs the exact type. Example: GetValue&lt;float&gt; on a double
    /// parameter throws here instead of failing the cast.
    /// </summary>
    private void ValidateParameterType<T>(ParameterDescriptionBase parameter)
    {
        if (EffectDescription != null && EffectDescription.Parameters.Contains(parameter) == false)
        {
            throw new ArgumentException("The parameter is not used by this effect", nameof(parameter));
        }
        if (typeof(T) != parameter.BackingType)
        {
            throw new ArgumentException("The value type does not match the parameter", "T");
        }
    }

    /// <summary>
    /// Untyped read with no validation; it throws KeyNotFoundException for a parameter not in the
    /// map.
    /// </summary>
    public object? GetValue(ParameterDescriptionBase parameter)
    {
        return _parameterValueMap[parameter];
    }

    public string GetValueAsString(ParameterDescriptionBase parameter)
    {
        object? value = _parameterValueMap[parameter];

        // A stored null becomes an empty string.
        return value?.ToString() ?? string.Empty;
    }

    public T GetValue<T>(ParameterDescriptionBase parameter)
    {
        ValidateParameterType<T>(parameter);
        return (T)_parameterValueMap[parameter]!;
    }

    /// <summary>
    /// Lock, membership and type checks throw; a value the parameter rejects returns silently; an
    /// equal value returns without notifying. Only a real change stores the value, clears the hash
    /// and raises ParametersChanged before emitting the parameter, so ParametersChanged handlers
    /// run first.
    /// </summary>
    public void SetValue<T>(ParameterDescriptionBase parameter, T value)
    {
        ThrowIfLocked();
        ValidateParameterType<T>(parameter);
        if (false == parameter.IsValueValid(value))
        {
            return;
        }

        // Object.Equals compares the boxed values, so writing 1.5f over a stored 1.5f is no change
        // and raises nothing.
        if (false == Equals(_parameterValueMap[parameter], value))
        {
            _parameterValueMap[parameter] = value;
            OnParametersChanged();
            _whenParameterValueChanges.OnNext(parameter);
        }
    }

    public void Lock()
    {
        IsLocked = true;
    }

    public void Reset()
    {
        // Public reset respects the lock and raises ParametersChanged after restoring defaults.
        Reset(false, true);
    }

    protected void Reset(bool ignoreLock, bool raiseNotification = true)
    {
        if (!ignoreLock)
        {
            ThrowIfLocked();
        }
        // OnReset restores defaults and emits the null signal even when raiseNotification is
        // false; the flag only controls ParametersChanged.
        OnReset();
        _hashCode = null;
        if (raiseNotification)
        {
            OnParametersChanged();
        }
    }

    protected virtual void OnReset()
    {
        // Overwrites every described parameter with its default; with no description nothing is
        // set and nothing is emitted.
        if (EffectDescription != null)
        {
            foreach (ParameterDescriptionBase param in EffectDescription!.Parameters)
            {
                _parameterValueMap[param] = GetDefaultValue(param);
            }
            // Null stands for every parameter; the variable binders' filters accept it, so each
            // bound entity variable is refreshed.
            _whenParameterValueChanges.OnNext(null!);
        }
    }

    protected virtual object? GetDefaultValue(ParameterDescriptionBase parameter)
    {
        // Derived classes can supply other defaults; this one asks the parameter description.
        return parameter.GetDefaultValue();
    }

    public override bool Equals(object? obj)
    {
        return obj is EffectParameters parameters && Equals(parameters);
    }

    /// <summary>
    /// Compares the description and the values, but not ID or IsEnabled, which GenerateHashCode
    /// leaves out too.
    /// </summary>
    public bool Equals(EffectParameters? other)
    {
        // Different descriptions return false before any value is looked at, so the loop below
        // indexes both maps with the same keys.
        if (EffectDescription != other?.EffectDescription)
        {
            return false;
        }

        foreach (ParameterDescriptionBase parameter in EffectDescription?.Parameters ?? Enumerable.Empty<ParameterDescriptionBase>())
        {
            if (!Equals(_parameterValueMap[parameter], other?._parameterValueMap[parameter]))
            {
                return false;
            }
        }
        return true;
    }

    public override int GetHashCode()
    {
        // The cache is cleared by value changes, IsEnabled changes, Reset and CopyFrom, so the
        // next call recomputes it.
        if (_hashCode == null)
        {
            _hashCode = GenerateHashCode();
        }
        return _hashCode.Value;
    }

    protected virtual int GenerateHashCode()
    {
        // Hashes the values in dictionary order together with the description.
        return HashCodeHelper.GenerateHashCode(new IEnumerable[] { _parameterValueMap.Values }, EffectDescription);
    }

    /// <summary>
    /// Requires the same description, otherwise throws InvalidOperationException, and then checks
    /// the lock. Values are copied straight into the map, so no validation runs and neither
    /// ParametersChanged nor WhenParameterValueChanges is raised; bound entity variables therefore
    /// keep their old values. Returns this for chaining.
    /// </summary>
    public virtual EffectParameters CopyFrom(EffectParameters source)
    {
        if (EffectDescription != source.EffectDescription)
        {
            throw new InvalidOperationException();
        }

        ThrowIfLocked();
        EffectDescription?.Parameters.ForEach(p => _parameterValueMap[p] = source._parameterValueMap[p]);
        _hashCode = null;
        return this;
    }

    /// <summary>
    /// Builds the proto message with identity, descriptive fields and, per parameter, default,
    /// range and current value. The render id is written in upper case here, while
    /// SerializeToEntity writes Guid.ToString's default lower-case form.
    /// </summary>
    public Effect Serialize()
    {
        if (EffectDescription is not null)
        {
            Effect output = new Effect {
                RenderId = EffectDescription.ID.ToString().ToUpperInvariant(),
                Enabled = IsEnabled,
                Name = EffectDescription.Name,
                BehaviorDescription = EffectDescription.Description,
                Category = EffectDescription.Category,
                Uuid = ID.ToUUID()
            };

            foreach (ParameterDescriptionBase param in EffectDescription.Parameters)
            {
                var paramVariable = new Effect.Types.EffectVariable { 
                    Name = param.Name,
                    Description = param.Description
                };

                // A parameter type not listed leaves the variable without a payload but still adds
                // it, whereas the entity paths throw.
                switch (param.ParameterType)
                {
                    case ParameterType.Color:
                        paramVariable.Color = new Effect.Types.EffectVariable.Types.EffectColor {
                            DefaultColor = (param as ColorParameterDescription)?.DefaultColor.ToProtoColor(),
                            Color = GetValue<System.Windows.Media.Color>(param).ToProtoColor()
                        };
                        break;
                    case ParameterType.Direction:
                        // The enum casts keep numeric values, so the local Direction enum and the
                        // proto enum are linked by number; AllowedDirections goes out as its raw
                        // numeric value.
                        paramVariable.Direction = new Effect.Types.EffectVariable.Types.EffectDirection {
                            DefaultDirection = (Effect.Types.EffectVariable.Types.EffectDirection.Types.EffectDirection)(param as DirectionParameterDescription)!.DefaultDirection,
                            Direction = (Effect.Types.EffectVariable.Types.EffectDirection.Types.EffectDirection)GetValue<Direction>(param),
                            AvailableDirections = (uint)(param as DirectionParameterDescription)!.AllowedDirections
                        };
                        break;
                    case ParameterType.Double:
                        paramVariable.Double = new Effect.Types.EffectVariable.Types.EffectDouble { 
                            DefaultValue = (param as DoubleParameterDescription)!.DefaultValue,
                            Max = (param as DoubleParameterDescription)!.MaxValue,
                            Min = (param as DoubleParameterDescription)!.MinValue,
                            Value = GetValue<double>(param)
                        };
                        break;
                    case ParameterType.Float:
                        paramVariable.Float = new Effect.Types.EffectVariable.Types.EffectFloat {
                            DefaultValue = (param as FloatParameterDescription)!.DefaultValue,
                            Max = (param as FloatParameterDescription)!.MaxValue,
                            Min = (param as FloatParameterDescription)!.MinValue,
                            Value = GetValue<float>(param)
                        };
                        break;
                    case ParameterType.Int:
                        paramVariable.Int = new Effect.Types.EffectVariable.Types.EffectInt {
                            DefaultValue = (param as IntParameterDescription)!.DefaultValue,
                            Max = (param as IntParameterDescription)!.MaxValue,
                            Min = (param as IntParameterDescription)!.MinValue,
                            Value = GetValue<int>(param)
                        };
                        break;
                }

                output.Variables.Add(paramVariable);
            }
            return output;
        }

        // Without a description only the flag and ID are written, with no render id and no
        // variables.
        return new Effect {Enabled = IsEnabled, Uuid = ID.ToUUID()};
    }

    /// <summary>
    /// Matches variables to parameters by position, not name, and leaves ID unchanged. Example: a
    /// description with three parameters and a message with two variables gives n = 2, so only the
    /// first two are set and the third keeps its current value.
    /// </summary>
    public void Deserialize(Effect protoEffect)
    {
        IsEnabled = protoEffect.Enabled;
        int parameterCount = 0;
        if (EffectDescription is not null)
        {
            parameterCount = EffectDescription.Parameters.Length;
        }
        for (int i = 0, n = Math.Min(parameterCount, protoEffect.Variables.Count); i < n; ++i)
        {
            var v = EffectDescription!.Parameters[i];
            var vv = protoEffect.Variables[i];

            // The description's kind and the message's oneof case must agree; a match calls
            // SetValue with its usual checks and notifications, and a mismatch is logged and
            // skipped.
            if (v.ParameterType == ParameterType.Int && vv.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Int)
            {
                SetValue(v, vv.Int.Value);
            }
            else if (v.ParameterType == ParameterType.Float && vv.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Float)
            {
                SetValue(v, vv.Float.Value);
            }
            else if (v.ParameterType == ParameterType.Double && vv.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Double)
            {
                SetValue(v, vv.Double.Value);
            }
            else if (v.ParameterType == ParameterType.Direction && vv.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Direction)
            {
                SetValue(v, vv.Direction.Direction);
            }
            else if (v.ParameterType == ParameterType.Color && vv.TypeCase == Effect.Types.EffectVariable.TypeOneofCase.Color)
            {
                SetValue(v, vv.Color.Color.ToColor());
            }
            else
            {
                Log.Warning("Effect parameter/variable mismatch");
            }
        }
    }

    /// <summary>
    /// Positional counterpart of DeserializeEntity for the entity model: ID is not read, and a
    /// variable whose payload type disagrees with the parameter kind is logged and skipped rather
    /// than throwing.
    /// </summary>
    public void Deserialize(IEffect effect)
    {
        IsEnabled = effect.Enabled.Value;
        int parameterCount = 0;
        if (EffectDescription != null)
        {
            parameterCount = EffectDescription!.Parameters.Length;
        }
        // Extra variables beyond the described parameters, or parameters beyond the variables, are
        // ignored by taking the smaller count.
        for (int i = 0, n = Math.Min(parameterCount, effect.Variables.Items.Count); i < n; ++i)
        {
            ParameterDescriptionBase paramDesc = EffectDescription!.Parameters[i];
            IEffectVariable paramVariable = effect.Variables.Items[i];

            if (paramDesc.ParameterType == ParameterType.Int && paramVariable.Type.Value is IEffectVariable.Types.IType.IInt intVar)
            {
                SetValue(paramDesc, intVar.Value.Value.Value);
            }
            else if (paramDesc.ParameterType == ParameterType.Float && paramVariable.Type.Value is IEffectVariable.Types.IType.IFloat floatVar)
            {
                SetValue(paramDesc, floatVar.Value.Value.Value);
            }
            else if (paramDesc.ParameterType == ParameterType.Double && paramVariable.Type.Value is IEffectVariable.Types.IType.IDouble doubleVar)
            {
                SetValue(paramDesc, doubleVar.Value.Value.Value);
            }
            else if (paramDesc.ParameterType == ParameterType.Direction && paramVariable.Type.Value is IEffectVariable.Types.IType.IDirection dirVar)
            {
                SetValue(paramDesc, dirVar.Value.Direction.Value.ToDirection());
            }
            else if (paramDesc.ParameterType == ParameterType.Color && paramVariable.Type.Value is IEffectVariable.Types.IType.IColor colorVar)
            {
                SetValue(paramDesc, colorVar.Value.Color.ToColor());
            }
            else
            {
                Log.Warning("Effect parameter/variable mismatch");
            }
        }
    }

    public static bool operator ==(EffectParameters? lhs, EffectParameters? rhs)
    {
        return lhs.NullableEquals(rhs);
    }

    public static bool operator !=(EffectParameters? lhs, EffectParameters? rhs)
    {
        return !lhs.NullableEquals(rhs);
    }
}
