/*
 * Holds the edge-blend setup for a pair of overlapping screens, made of two BlendScreen sides and
 * a blend width, and keeps it in step with an IEdgeBlend entity. Changes to the width or to either
 * side raise EdgeBlendChanged. Edits inside the two screens passed to the constructor raise it as
 * well. Bind creates or reuses screen entities and nested binders per side. Serialize and
 * Deserialize convert to and from the EdgeBlend message, and Deserialize accepts either of two
 * screen layouts.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using IEdgeBlend = Pro.Entity.IEdgeBlend;

namespace ProPresenter.DO.OutputConfiguration;

public class EdgeBlendOptions : NotifyPropertyChangedBase
{
  #region Fields

  private double _width = 200;

  private BlendScreen _firstScreen;

  private BlendScreen _secondScreen;

  #endregion

  #region Properties

  public ObjectBinder<EdgeBlendOptions, IEdgeBlend> Bind(IEntityFactory entityFactory, IEdgeBlend right)
  {
    var binder = new ObjectBinder<EdgeBlendOptions, IEdgeBlend>(this, right);

    binder.Bind(
      l => l.WhenPropertyChanges(nameof(FirstScreen)), r => r.LeftScreen.WhenValueChanges, (l, r) =>
      {
        // Each replacement side gets a fresh screen entity. Its binder is tied to that entity's
        // lifetime through RegisterLinkedDisposable, and the entity's UUID field follows the first
        // screen's ID.
        var screen = entityFactory.Create<IEdgeBlend.Types.IScreen>();
        var screenBinder = l.FirstScreen.Bind(screen);
        screenBinder.InitializeRightFromLeft();
        screen.RegisterLinkedDisposable(screenBinder);
        r.LeftScreen.Set(screen);
        r.Uuid.Set(l.FirstScreen.Screen.ID);
      }, (r, l) =>
      {
        // The entity-to-object direction reuses the existing BlendScreen and fills it from the
        // incoming entity screen.
        var screenBinder = l.FirstScreen.Bind(r.LeftScreen.Value);
        screenBinder.InitializeLeftFromRight();
        r.LeftScreen.Value.RegisterLinkedDisposable(screenBinder);
      }).Bind(
      l => l.WhenPropertyChanges(nameof(SecondScreen)), r => r.RightScreen.WhenValueChanges,
      (l, r) =>
      {
        var screen = entityFactory.Create<IEdgeBlend.Types.IScreen>();
        var screenBinder = l.SecondScreen.Bind(screen);
        screenBinder.InitializeRightFromLeft();
        screen.RegisterLinkedDisposable(screenBinder);
        r.RightScreen.Set(screen);
      },
      (r, l) =>
      {
        var screenBinder = l.SecondScreen.Bind(r.RightScreen.Value);
        screenBinder.InitializeLeftFromRight();
        r.RightScreen.Value.RegisterLinkedDisposable(screenBinder);
      }).DoBeforeInitializeLeftFromRight(() => Width = FirstScreen.Screen.Bounds.Right - SecondScreen.Screen.Bounds.Left);

    return binder;
  }

  public double Width
  {
    get => _width;
    set => SetValue(nameof(Width), ref _width, value, (o, n) =>
    {
      WidthChanged?.Invoke();
      OnEdgeBlendChanged();
    });
  }

  /// <summary>
  /// The overlap cannot exceed the narrower screen: widths of 1920 and 1280 give 1280.
  /// </summary>
  public double MaxWidth => Math.Min(FirstScreen.Screen.Bounds.Size.X, SecondScreen.Screen.Bounds.Size.X);

  /// <summary>
  /// MemberNotNull lets the constructor assign through these setters and still satisfy nullable
  /// analysis of the backing fields.
  /// </summary>
  public BlendScreen FirstScreen { get => _firstScreen; [MemberNotNull(nameof(_firstScreen))] set => SetValue(nameof(FirstScreen), ref _firstScreen, value, (o, n) => OnEdgeBlendChanged()); }

  public BlendScreen SecondScreen { get => _secondScreen; [MemberNotNull(nameof(_secondScreen))] set => SetValue(nameof(SecondScreen), ref _secondScreen, value, (o, n) => OnEdgeBlendChanged()); }

  #endregion

  internal event Action? WidthChanged;
  
  public event Action<EdgeBlendOptions>? EdgeBlendChanged;

  public EdgeBlendOptions(BlendScreen firstScreen, BlendScreen secondScreen)
  {
    FirstScreen = firstScreen;
    // Subscribing here makes edits inside each side raise EdgeBlendChanged too.
    FirstScreen.DataModified += s => OnEdgeBlendChanged();
    SecondScreen = secondScreen;
    SecondScreen.DataModified += s => OnEdgeBlendChanged();
  }

  protected internal EdgeBlend Serialize() =>
    new()
    {
      LeftScreen = FirstScreen.Serialize(),
      RightScreen = SecondScreen.Serialize(),
      Uuid = FirstScreen.Screen.ID.ToUUID(),
    };

  protected internal void Deserialize(EdgeBlend protoEdgeBlend)
  {
    // Two layouts are read. When FirstScreen or SecondScreen is present, the shared radius,
    // intensity and mode are copied onto both sides, with radius and intensity passed through
    // ToFeatureRange with bounds 0 and 100. Otherwise, the LeftScreen and RightScreen fields are
    // read.
    if (protoEdgeBlend.FirstScreen is not null || protoEdgeBlend.SecondScreen is not null)
    {
      FirstScreen.Deserialize(protoEdgeBlend.FirstScreen);
      SecondScreen.Deserialize(protoEdgeBlend.SecondScreen);

      if (FirstScreen is not null && SecondScreen is not null)
      {
        FirstScreen.Radius = SecondScreen.Radius = MathHelper.ToFeatureRange(protoEdgeBlend.Radius, 0, 100);
        FirstScreen.Intensity = SecondScreen.Intensity = MathHelper.ToFeatureRange(protoEdgeBlend.Intensity, 0, 100);
        FirstScreen.BlendMode = SecondScreen.BlendMode = protoEdgeBlend.Mode.ToBlendMode();
      }
    }
    else
    {
      FirstScreen.Deserialize(protoEdgeBlend.LeftScreen);
      SecondScreen.Deserialize(protoEdgeBlend.RightScreen);
    }
  }

  protected void OnEdgeBlendChanged() { EdgeBlendChanged?.Invoke(this); }
}
