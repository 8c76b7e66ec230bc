/*
 * DiskDestination holds a recording destination's relative location and container format, keeps
 * them in sync both ways with a merged capture-destination entity, and converts them to and from a
 * proto Destination. Bind first makes sure the entity holds the disk case, then links Location and
 * Container separately, each with a push in each direction. Every setter raises DataModified,
 * whether the change comes from the binder, Deserialize or a caller. Equal compares only the
 * location, not the container.
 */
using System;
using System.ComponentModel;
using System.Reactive.Linq;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.DO.Storage;
using Pro.Common.Components;
using static Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types;

namespace ProPresenter.DO.Capture
{
	public class DiskDestination : NotifyPropertyChangedBase, IDiskDestination
	{
		public IReadOnlyObjectBinder Bind(Pro.Entity.Merged.Factory.IMergedEntityFactory mergedEntityFactory, IMergedCaptureDestination entity)
		{
			// Any other destination kind is replaced with a fresh disk destination, so DiskData
			// resolves and both bindings have something to write to.
			if (!(entity.Destination.Value is IMergedCaptureDestination.MergedTypes.IDestination.IDisk))
			{
				entity.Destination.Set(mergedEntityFactory.Create().Disk());
			}


			return new ObjectBinder<DiskDestination, IMergedCaptureDestination>(this, entity).
				   BindMerged(l => l.WhenPropertyChanges(nameof(Location)),
							  r => r.Destination.WhenCaseChanges(d => (d as IMergedCaptureDestination.MergedTypes.IDestination.IDisk)?.Value.Location.WhenValueChanges),
							  (l, r) =>
							  {
								  var mergedDisk = DiskData(r);
								  if (mergedDisk != null)
								  {
									  mergedDisk.Location.Set(RelativePath.Create(l.Location));
								  }
							  },
							  (r, l) =>
							  {
								  var mergedDisk = DiskData(r);
								  if (mergedDisk != null)
								  {
									  // Setting the property raises DataModified as well as
									  // updating this object.
									  l.Location = RelativePath.Create(mergedDisk.Location.Value, out _);
								  }
							  }).
				   BindMerged(l => l.WhenPropertyChanges(nameof(Container)),
							  r => r.Destination.WhenCaseChanges(d => (d as IMergedCaptureDestination.MergedTypes.IDestination.IDisk)?.Value.Container.WhenValueChanges),
							  (l, r) =>
							  {
								  var mergedDisk = DiskData(r);
								  if (mergedDisk != null)
								  {
									  mergedDisk.Container.Set(Container.ToEntityContainer());
								  }
							  },
							  (r, l) =>
							  {
								  var mergedDisk = DiskData(r);
								  if (mergedDisk != null)
								  {
									  l.Container = mergedDisk.Container.Value.ToContainer();
								  }
							  });
		}

		/// <summary>
		/// Returns false when the entity holds no disk destination; a differing container alone
		/// still counts as equal.
		/// </summary>
		public bool Equal(IMergedCaptureDestination entity)
		{
			var mergedDisk = DiskData(entity);

			if (mergedDisk == null)
			{
				return false;
			}

			return Location == RelativePath.Create(mergedDisk.Location.Value, out _);
		}

		/// <summary>
		/// Yields null unless the entity's destination is currently the disk case, which is why
		/// every caller checks for null.
		/// </summary>
		private static IMergedDiskDestination? DiskData(IMergedCaptureDestination destination)
		{
			return (destination.Destination.Value as IMergedCaptureDestination.MergedTypes.IDestination.IDisk)?.Value;
		}

		public DestinationType Type => DestinationType.Disk;

		public RelativePath Location
		{
			get => _location;
			// Goes through SetValue under the property's name, so the binder's WhenPropertyChanges
			// stream sees the change, and also calls OnDataModified.
			set => SetValue(nameof(Location), ref _location, value, OnDataModified);
		}
		private RelativePath _location = RelativePath.Empty();

		public Container Container
		{
			get => _container;
			set => SetValue(nameof(Container), ref _container, value, OnDataModified);
		}
		/// <summary>
		/// MP4 stays the container until Bind or Deserialize supplies another.
		/// </summary>
		private Container _container = Container.MP4;

		public event Action? DataModified;
		private void OnDataModified()
		{
			DataModified?.Invoke();
		}


		public Destination Serialize()
		{
			return new Destination()
			{
				Disk = new Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.DiskDestination()
				{
					Location = Location.Serialize(),
					Container = this.Container.ToProtoContainer()
				}
			};
		}

		public void Deserialize(Destination? protoDestination)
		{
			// A null destination, or one without disk data, leaves the current location and
			// container unchanged.
			if (protoDestination == null || protoDestination.Disk == null)
			{
				return;
			}

			var protoDest = protoDestination.Disk;
			Location = new RelativePath(protoDest.Location);
			Container = protoDest.Container.ToContainer();
		}
	}
}
