/*
 * Converts a test-pattern document between the observable entity model (ITestPatternDocument,
 * whose fields are observable properties and complex collections) and the generated message model
 * (TestPatternDocument with its nested Types). Read builds a fresh message by walking the entity's
 * state, its patterns and each pattern's properties, recursing into the dependent properties of
 * bool properties. Write pushes a message back into an existing entity tree in place. It reuses
 * entities where it can, creates missing ones through the supplied IEntityFactory, and reconciles
 * collections by matching items rather than rebuilding them. Every scalar write goes through
 * SetIfChanged. Small converter methods at the end map colors, fonts and enums between the two
 * models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;
using Pro.DO.Storage;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Color = Pro.Entity.Color;
using Font = Pro.Entity.Font;
using LogoType = Pro.Entity.LogoType;

namespace ProPresenter.DO.TestPattern;

/// <summary>
/// Holds no fields, so nothing is shared between calls; each Read or Write call works only on the
/// objects passed to it.
/// </summary>
public static class TestPatternDocumentEntityCodec
{
    /// <summary>
    /// The entity is only read here; the returned message is newly allocated, so later changes to
    /// it never reach the entity tree.
    /// </summary>
    public static TestPatternDocument Read(ITestPatternDocument document)
    {
        TestPatternDocument target = new();

        // The pattern match covers both a null state and a state of another runtime type; in
        // either case the message's State is left unset.
        if (document.State.Value is ITestPatternDocument.Types.ITestPatternStateData state)
        {
            target.State = ReadState(state);
        }

        // Patterns are appended in the entity collection's order, so Write's index-based
        // reconciliation sees them in the same order after a round trip.
        foreach (ITestPatternDocument.Types.ITestPatternData pattern in document.Patterns.Items)
        {
            target.Patterns.Add(ReadPattern(pattern));
        }

        return target;
    }

    /// <summary>
    /// Mutates document to mirror source. The entityFactory is used only when an entity for a
    /// state, pattern, property or property type does not yet exist.
    /// </summary>
    public static void Write(TestPatternDocument source, ITestPatternDocument document, IEntityFactory entityFactory)
    {
        // A missing state in the message clears the entity's state rather than leaving the old one
        // in place.
        if (source.State is null)
        {
            document.State.Set(null);
        }
        else
        {
            // The existing state entity is reused when present, so only a document without state
            // gets a new one.
            ITestPatternDocument.Types.ITestPatternStateData state = document.State.Value ??
                entityFactory.Create<ITestPatternDocument.Types.ITestPatternStateData>();
            WriteState(source.State, state);
            // Set is called even when state is the instance already held; this is what attaches a
            // newly created state entity to the document.
            document.State.Set(state);
        }

        // Patterns are paired by identity: the message UUID is converted to a Guid and compared
        // with the entity's Uuid value.
        Reconcile(source.Patterns, document.Patterns,
            (s, pattern) => s.Uuid.ToGuid() == pattern.Uuid.Value,
            () => entityFactory.Create<ITestPatternDocument.Types.ITestPatternData>(),
            (s, pattern) => WritePattern(s, pattern, entityFactory));
    }

    /// <summary>
    /// Shared collection reconciliation for patterns and properties. After SynchronizeFrom, the
    /// loop reads destination.Items[i] for each source index, so it relies on destination then
    /// holding at least source.Count items, with item i belonging to source[i].
    /// </summary>
    private static void Reconcile<TSource, TEntity>(
        System.Collections.Generic.IReadOnlyList<TSource> source,
        IComplexCollection<TEntity> destination,
        Func<TSource, TEntity, bool> equal,
        Func<TEntity> create,
        Action<TSource, TEntity> write)
    {
        // The create callback ignores its argument; new entities start empty and get their values
        // only in the loop below.
        destination.SynchronizeFrom(source, equal, _ => create());

        // Values are written in a second pass so matched and newly created entities are filled the
        // same way.
        for (int i = 0; i < source.Count; ++i)
        {
            write(source[i], destination.Items[i]);
        }
    }

    /// <summary>
    /// Compares with EqualityComparer&lt;T&gt;.Default and calls Set only on a difference; two
    /// nulls count as equal, so a null stays untouched.
    /// </summary>
    private static void SetIfChanged<T>(IObservableProperty<T> property, T value)
    {
        if (!EqualityComparer<T>.Default.Equals(property.Value, value))
        {
            property.Set(value);
        }
    }

    /// <summary>
    /// SpecificScreen is always set in the message, with a null entity value written as the UUID of
    /// Guid.Empty. TestPatternId, by contrast, is left unset when null. Writing the message back
    /// therefore yields Guid.Empty rather than null for SpecificScreen.
    /// </summary>
    private static TestPatternDocument.Types.TestPatternStateData ReadState(ITestPatternDocument.Types.ITestPatternStateData state)
    {
        TestPatternDocument.Types.TestPatternStateData target = new()
        {
            SpecificScreen = (state.SpecificScreen.Value ?? Guid.Empty).ToUUID(),
            IdentifyScreens = state.IdentifyScreens.Value,
            LogoType = ToProtoLogoType(state.LogoType.Value),
            DisplayLocation = ToProtoDisplayLocation(state.DisplayLocation.Value),
        };

        if (state.TestPatternId.Value is Guid testPatternId)
        {
            target.TestPatternId = testPatternId.ToUUID();
        }

        // The URL is passed through RelativePath.Create, which fills rpUrl as an out parameter.
        // When the entity has no URL, the message field stays unset.
        if (state.UserLogoLocation.Value is Url url)
        {
            RelativePath.Create(url, out URL rpUrl);
            target.UserLogoLocation = rpUrl;
        }

        return target;
    }

    /// <summary>
    /// Each message field is mapped to its entity property, with an unset UUID or URL becoming
    /// null.
    /// </summary>
    private static void WriteState(TestPatternDocument.Types.TestPatternStateData source, ITestPatternDocument.Types.ITestPatternStateData state)
    {
        SetIfChanged(state.TestPatternId, source.TestPatternId == null ? default(Guid?) : source.TestPatternId.ToGuid());
        SetIfChanged(state.SpecificScreen, source.SpecificScreen == null ? default(Guid?) : source.SpecificScreen.ToGuid());
        SetIfChanged(state.IdentifyScreens, source.IdentifyScreens);
        SetIfChanged(state.LogoType, ToEntityLogoType(source.LogoType));
        SetIfChanged(state.DisplayLocation, ToEntityDisplayLocation(source.DisplayLocation));
        // Inverse of the URL conversion in ReadState: the message URL is wrapped in a RelativePath
        // and converted back to the entity's Url form.
        SetIfChanged(state.UserLogoLocation, source.UserLogoLocation is null ? null : RelativePath.Create(new RelativePath(source.UserLogoLocation)));
    }

    /// <summary>
    /// Properties are copied in entity order through ReadProperty, which recurses into bool
    /// dependents.
    /// </summary>
    private static TestPatternDocument.Types.TestPatternData ReadPattern(ITestPatternDocument.Types.ITestPatternData pattern)
    {
        TestPatternDocument.Types.TestPatternData target = new()
        {
            Uuid = pattern.Uuid.Value.ToUUID(),
            NameLocalizationKey = pattern.NameLocalizationKey.Value,
        };

        foreach (ITestPatternDocument.Types.ITestPatternData.Types.IProperty property in pattern.Properties.Items)
        {
            target.Properties.Add(ReadProperty(property));
        }

        return target;
    }

    /// <summary>
    /// For a pattern matched by UUID, the Uuid write is a no-op. For one just created by Reconcile,
    /// it gives the new entity its identity.
    /// </summary>
    private static void WritePattern(TestPatternDocument.Types.TestPatternData source, ITestPatternDocument.Types.ITestPatternData pattern, IEntityFactory entityFactory)
    {
        SetIfChanged(pattern.Uuid, source.Uuid.ToGuid());
        SetIfChanged(pattern.NameLocalizationKey, source.NameLocalizationKey);
        WriteProperties(source.Properties, pattern.Properties, entityFactory);
    }

    /// <summary>
    /// Used for a pattern's top-level properties and, recursively, for bool dependents.
    /// </summary>
    private static void WriteProperties(System.Collections.Generic.IReadOnlyList<TestPatternDocument.Types.TestPatternData.Types.Property> source, IComplexCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> destination, IEntityFactory entityFactory)
    {
        // Matching needs both the localization key and the kind of value. A source property with
        // key K holding an int will not reuse an entity with key K holding a double, so Reconcile
        // creates a fresh property entity for it instead.
        Reconcile(source, destination,
            (sourceProperty, entityProperty) => sourceProperty.NameLocalizationKey == entityProperty.NameLocalizationKey.Value && sourceProperty.PropertyTypeCase == ToProtoPropertyTypeCase(entityProperty.PropertyType.Value),
            () => entityFactory.Create<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>(),
            (sourceProperty, entityProperty) => WriteProperty(sourceProperty, entityProperty, entityFactory));
    }

    /// <summary>
    /// Chooses the message's oneof case from the runtime type of the entity's property type. A null
    /// or unlisted type matches no case, so the returned property has only its name and a
    /// PropertyTypeCase of None.
    /// </summary>
    private static TestPatternDocument.Types.TestPatternData.Types.Property ReadProperty(ITestPatternDocument.Types.ITestPatternData.Types.IProperty property)
    {
        TestPatternDocument.Types.TestPatternData.Types.Property target = new()
        {
            NameLocalizationKey = property.NameLocalizationKey.Value,
        };

        switch (property.PropertyType.Value)
        {
            // Each Value.Value.Value chain reads through the type entity to its observable value
            // and then to the stored value.
            case ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty color:
                target.ColorProperty = new TestPatternDocument.Types.TestPatternData.Types.ColorProperty
                {
                    Value = ToProtoColor(color.Value.Value.Value),
                };
                break;
            case ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty doubleProperty:
                target.DoubleProperty = new TestPatternDocument.Types.TestPatternData.Types.DoubleProperty
                {
                    Value = doubleProperty.Value.Value.Value,
                };
                break;
            case ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty intProperty:
                target.IntProperty = new TestPatternDocument.Types.TestPatternData.Types.IntProperty
                {
                    Value = intProperty.Value.Value.Value,
                };
                break;
            case ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty boolProperty:
                TestPatternDocument.Types.TestPatternData.Types.BoolProperty boolSource = new()
                {
                    Value = boolProperty.Value.Value.Value,
                };
                // Dependent properties are read with the same method, so nesting of any depth is
                // copied, each level keeping its order.
                boolSource.DependentProperties.AddRange(boolProperty.Value.DependentProperties.Items.Select(ReadProperty));
                target.BoolProperty = boolSource;
                break;
            case ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty stringProperty:
                target.StringProperty = new TestPatternDocument.Types.TestPatternData.Types.StringProperty
                {
                    Value = stringProperty.Value.Value.Value,
                };
                break;
            case ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty fontProperty:
                target.FontProperty = new TestPatternDocument.Types.TestPatternData.Types.FontProperty
                {
                    Value = ToProtoFont(fontProperty.Value.Value.Value),
                };
                break;
            case ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty selectorProperty:
                target.SelectorProperty = new TestPatternDocument.Types.TestPatternData.Types.SelectorProperty
                {
                    Value = selectorProperty.Value.Value.Value,
                };
                break;
        }

        return target;
    }

    /// <summary>
    /// For each oneof case, the existing type entity is reused only when it is already of the
    /// matching kind; otherwise a new one is created and replaces it through Set. With a source
    /// case of None, no arm runs and the entity keeps whatever type it had.
    /// </summary>
    private static void WriteProperty(TestPatternDocument.Types.TestPatternData.Types.Property source, ITestPatternDocument.Types.ITestPatternData.Types.IProperty property, IEntityFactory entityFactory)
    {
        SetIfChanged(property.NameLocalizationKey, source.NameLocalizationKey);
        switch (source.PropertyTypeCase)
        {
            case TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.ColorProperty:
                ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty colorProperty = property.PropertyType.Value as ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty ??
                    entityFactory.Create<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty>();
                // ToEntityColor supplies a fallback when the message color is null.
                SetIfChanged(colorProperty.Value.Value, ToEntityColor(source.ColorProperty.Value));
                property.PropertyType.Set(colorProperty);
                break;
            case TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.DoubleProperty:
                ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty doubleProperty = property.PropertyType.Value as ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty ??
                    entityFactory.Create<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty>();
                SetIfChanged(doubleProperty.Value.Value, source.DoubleProperty.Value);
                property.PropertyType.Set(doubleProperty);
                break;
            case TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.IntProperty:
                ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty intProperty = property.PropertyType.Value as ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty ??
                    entityFactory.Create<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty>();
                SetIfChanged(intProperty.Value.Value, source.IntProperty.Value);
                property.PropertyType.Set(intProperty);
                break;
            case TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.BoolProperty:
                ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty boolProperty = property.PropertyType.Value as ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty ??
                    entityFactory.Create<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty>();
                SetIfChanged(boolProperty.Value.Value, source.BoolProperty.Value);
                // Dependents are reconciled with the same matching rules as top-level properties,
                // against the bool entity's own collection.
                WriteProperties(source.BoolProperty.DependentProperties, boolProperty.Value.DependentProperties, entityFactory);
                // Set runs after the value and dependents are written, so a newly created bool
                // entity is attached already filled.
                property.PropertyType.Set(boolProperty);
                break;
            case TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.StringProperty:
                ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty stringProperty = property.PropertyType.Value as ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty ??
                    entityFactory.Create<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty>();
                SetIfChanged(stringProperty.Value.Value, source.StringProperty.Value);
                property.PropertyType.Set(stringProperty);
                break;
            case TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.FontProperty:
                ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty fontProperty = property.PropertyType.Value as ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty ??
                    entityFactory.Create<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty>();
                SetIfChanged(fontProperty.Value.Value, ToEntityFont(source.FontProperty.Value));
                property.PropertyType.Set(fontProperty);
                break;
            case TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.SelectorProperty:
                ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty selectorProperty = property.PropertyType.Value as ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty ??
                    entityFactory.Create<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty>();
                SetIfChanged(selectorProperty.Value.Value, source.SelectorProperty.Value);
                property.PropertyType.Set(selectorProperty);
                break;
        }
    }

    /// <summary>
    /// Used only by the property matcher. A null or unlisted entity type maps to None, so it
    /// matches a source property whose oneof is unset.
    /// </summary>
    private static TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase ToProtoPropertyTypeCase(ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType propertyType) =>
        propertyType switch
        {
            ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty => TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.ColorProperty,
            ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty => TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.DoubleProperty,
            ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty => TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.IntProperty,
            ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty => TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.BoolProperty,
            ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty => TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.StringProperty,
            ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty => TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.FontProperty,
            ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty => TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.SelectorProperty,
            _ => TestPatternDocument.Types.TestPatternData.Types.Property.PropertyTypeOneofCase.None,
        };

    /// <summary>
    /// A null message color becomes fully transparent black, with all four channels 0.
    /// </summary>
    private static Color ToEntityColor(RVProtoData.Color? color) => color is null ? new Color(0, 0, 0, 0) : new Color(color.Red, color.Green, color.Blue, color.Alpha);

    /// <summary>
    /// Channels are copied one to one, so a color read and written back keeps its values.
    /// </summary>
    private static RVProtoData.Color ToProtoColor(Color color) => new()
    {
        Red = color.Red,
        Green = color.Green,
        Blue = color.Blue,
        Alpha = color.Alpha,
    };

    /// <summary>
    /// A null message font becomes a font with empty strings, size 0 and neither italic nor bold.
    /// Constructor arguments are in the order name, size, italic, bold, family, face.
    /// </summary>
    private static Font ToEntityFont(RVProtoData.Font? font) => font is null ? new Font(string.Empty, 0, false, false, string.Empty, string.Empty) : new Font(font.Name, font.Size, font.Italic, font.Bold, font.Family, font.Face);

    /// <summary>
    /// Null name, family and face strings on the entity are written as empty strings in the
    /// message.
    /// </summary>
    private static RVProtoData.Font ToProtoFont(Font font) => new()
    {
        Name = font.Name ?? string.Empty,
        Size = font.Size,
        Italic = font.Italic,
        Bold = font.Bold,
        Family = font.Family ?? string.Empty,
        Face = font.Face ?? string.Empty,
    };

    /// <summary>
    /// Unknown values fall back to Propresenter in both directions.
    /// </summary>
    private static RVProtoData.LogoType ToProtoLogoType(LogoType logoType) => logoType switch
    {
        LogoType.Propresenter => RVProtoData.LogoType.Propresenter,
        LogoType.User => RVProtoData.LogoType.User,
        LogoType.None => RVProtoData.LogoType.None,
        _ => RVProtoData.LogoType.Propresenter,
    };

    /// <summary>
    /// Inverse of ToProtoLogoType. The three named values map to themselves, and any other message
    /// value becomes Propresenter.
    /// </summary>
    private static LogoType ToEntityLogoType(RVProtoData.LogoType logoType) => logoType switch
    {
        RVProtoData.LogoType.Propresenter => LogoType.Propresenter,
        RVProtoData.LogoType.User => LogoType.User,
        RVProtoData.LogoType.None => LogoType.None,
        _ => LogoType.Propresenter,
    };

    /// <summary>
    /// Unknown placements fall back to AllScreens in both directions.
    /// </summary>
    private static RVProtoData.TestPatternState.Types.DisplayLocation ToProtoDisplayLocation(ITestPatternState.Types.DisplayLocation displayLocation) => displayLocation switch
    {
        ITestPatternState.Types.DisplayLocation.AudienceScreens => RVProtoData.TestPatternState.Types.DisplayLocation.AudienceScreens,
        ITestPatternState.Types.DisplayLocation.StageScreens => RVProtoData.TestPatternState.Types.DisplayLocation.StageScreens,
        ITestPatternState.Types.DisplayLocation.SpecificScreen => RVProtoData.TestPatternState.Types.DisplayLocation.SpecificScreen,
        _ => RVProtoData.TestPatternState.Types.DisplayLocation.AllScreens,
    };

    /// <summary>
    /// Inverse of ToProtoDisplayLocation. AllScreens has no arm of its own: it reaches the default
    /// arm in both directions, which yields AllScreens, so it still round-trips unchanged.
    /// </summary>
    private static ITestPatternState.Types.DisplayLocation ToEntityDisplayLocation(RVProtoData.TestPatternState.Types.DisplayLocation displayLocation) => displayLocation switch
    {
        RVProtoData.TestPatternState.Types.DisplayLocation.AudienceScreens => ITestPatternState.Types.DisplayLocation.AudienceScreens,
        RVProtoData.TestPatternState.Types.DisplayLocation.StageScreens => ITestPatternState.Types.DisplayLocation.StageScreens,
        RVProtoData.TestPatternState.Types.DisplayLocation.SpecificScreen => ITestPatternState.Types.DisplayLocation.SpecificScreen,
        _ => ITestPatternState.Types.DisplayLocation.AllScreens,
    };
}
