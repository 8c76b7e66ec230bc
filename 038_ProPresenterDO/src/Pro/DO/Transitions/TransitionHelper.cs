/*
 * Extension helpers that turn serialized transitions into parameter objects, resolve parameters
 * against the DataVault transition list, and build names for new favorite transition presets. A
 * serialized transition is matched to the output repository's available transitions by ID.
 */
using Pro.DO.Transitions.Descriptions;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.Common.ServiceManager;
using Pro.Common.Strings;
using ProPresenter.DO;
using ProPresenter.DO.Repositories;
using System.IO;
using System.Linq;

namespace Pro.DO.Transitions
{
  public static class TransitionHelper
  {
    public static TransitionParameters ToTransition(this RVProtoData.Transition protoTransition)
    {
      if(protoTransition is null)
      {
        return null;
      }

      // The ID is upper-cased and must equal the effect's render ID exactly. A missing list or no
      // match gives null.
      var match = DependencyManager.GetInstance<IOutputRepository>().AvailableTransitions?.FirstOrDefault(t => t.ID.ToString().ToUpperInvariant() == protoTransition.Effect.RenderId);
      if(match is null)
      {
        return null;
      }

      var parameters = new TransitionParameters(match);
      // Parameters start from the matched transition, and the serialized values are then applied
      // over them.
      parameters.Deserialize(protoTransition);
      return parameters;
    }

    public static TransitionBase FindSelectedTransition(this TransitionParameters transitionParameters)
    {
      return transitionParameters.FindTransition(ProPresenter.DO.DataVault.Transitions);
    }

    public static TransitionParameters CloneTransitionParameters(this TransitionParameters transitionParameters)
    {
      var transition = transitionParameters.FindTransition(ProPresenter.DO.DataVault.Transitions);
      if(transition is null)
      {
        return null;
      }

      // The copy starts from the found transition's own parameters and then takes the source's
      // values.
      var parameters = transition.LoadParameters();
      parameters.CopyFrom(transitionParameters);
      return parameters;
    }

    public static string CreateNewFavoriteTransitionName(string candidate, double duration)
    {
      // For example, candidate Fade with duration 1.5 and a period decimal separator gives Fade
      // 1_5s. DuplicateName then checks this against the preset file names without extensions.
      return (candidate + " " + duration.ToString().Replace('.', '_') + "s").DuplicateName(Directory.GetFiles(CommonPaths.TransitionPresets), Path.GetFileNameWithoutExtension, true);
    }

  }
}
