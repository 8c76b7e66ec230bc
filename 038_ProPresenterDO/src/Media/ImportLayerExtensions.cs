/*
 * Maps ImportLayer to and from the serialized Action layer type, pairing Background with
 * Background and Foreground with Foreground.
 */
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.DO.Media;

public static class ImportLayerExtensions
{
   /// <summary>
   /// Any other value, such as an undefined enum cast, throws NotSupportedException instead of
   /// falling back to a default layer.
   /// </summary>
   public static Action.Types.LayerType ToProtoImportLayer(this ImportLayer layer) => layer switch
   {
      ImportLayer.Background => Action.Types.LayerType.Background,
      ImportLayer.Foreground => Action.Types.LayerType.Foreground,
      _ => throw new System.NotSupportedException()
   };

   /// <summary>
   /// Inverse of ToProtoImportLayer; a proto layer value outside the two handled cases also throws.
   /// </summary>
   public static ImportLayer ToImportLayer(this Action.Types.LayerType layer) => layer switch
   {
      Action.Types.LayerType.Background => ImportLayer.Background,
      Action.Types.LayerType.Foreground => ImportLayer.Foreground,
      _ => throw new System.NotSupportedException()
   };
}
