/*
 * Handles network stage commands. A layout request becomes a list of screen-to-layout assignments
 * that is passed to Triggering. A message request shows or hides the stage message, and any other
 * action case is ignored. Screens and layouts are looked up in the collections given to the
 * constructor, either by numeric index or by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;
using ProSScreenAssignment = Pro.SerializationInterop.RVProtoData.Stage.Types.ScreenAssignment;
using ApiCommand = Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command;

public class StageCommandHandler : CommandHandlerBase
{
	private readonly StagePresentation                    _layouts;
	private readonly StageScreenArrangementCollection     _stageScreens;

	public StageCommandHandler(ITriggering triggering, StagePresentation layouts, StageScreenArrangementCollection stageScreens)
		: base(triggering)
	{
		_layouts      = layouts;
		_stageScreens = stageScreens;
	}

	public override void Handle(ApiCommand command)
	{
		API_Stage stageCommand = command.Stage;

		switch (stageCommand.StageActionCase)
		{
			case API_Stage.StageActionOneofCase.Layouts:
				// Each pair's key identifies a screen and its value a layout; ChangeStageLayouts
				// resolves both.
				ChangeStageLayouts(stageCommand.Layouts.Layouts.ParseIdentifierPairs());
				break;
			case API_Stage.StageActionOneofCase.Message:
				SendStageMessage(stageCommand.Message);
				break;
			default:
				// ignore everything else
				break;
		}
	}

	private void SendStageMessage(API_Stage.Types.StageMessage message)
	{
		// A message with neither case set does nothing.
		switch (message.ActionCase)
		{
			case API_Stage.Types.StageMessage.ActionOneofCase.ShowMessage:
				Triggering.SendStageMessage(message.ShowMessage.Message);
				break;
			case API_Stage.Types.StageMessage.ActionOneofCase.HideMessage:
				Triggering.HideStageMessage();
				break;
		}
	}

	private void ChangeStageLayouts(IEnumerable<KeyValuePair<string, string>> layouts)
	{
		// Without both collections nothing is triggered, not even an empty assignment list.
		if (_layouts == null || _stageScreens == null)
		{
			return;
		}

		List<ProSScreenAssignment> assignments = [];

		foreach (KeyValuePair<string, string> layoutPair in layouts)
		{
			string screenId = layoutPair.Key;
			string layoutId = layoutPair.Value;

			// An identifier that parses as an integer is a zero-based position, otherwise it is
			// matched as a name. For example, "1" picks the second screen even if some screen is
			// named "1", and an out-of-range or negative index gives null.
			ScreenArrangementBase screen = int.TryParse(screenId, out int index)
				? _stageScreens.ElementAtOrDefault(index)
				: _stageScreens.FirstOrDefault(s => s.Name == screenId);
			
			// A pair whose screen or layout can't be resolved is skipped, and the other pairs
			// still apply.
			if (screen is null)
				continue;
			
			// Layouts are cues of the default arrangement; index is reused as the out variable
			// here and overwritten.
			ArrangedCue layout = int.TryParse(layoutId, out index)
				? _layouts.DefaultArrangement.ArrangedCues.ElementAtOrDefault(index)
				: _layouts.DefaultArrangement.ArrangedCues.FirstOrDefault(s => s.Name == layoutId);

			if (layout is not null)
			{
				// Each assignment names the screen and the layout by both UUID string and name,
				// with the layout taken from the cue's Source.
				ProSScreenAssignment assignment = new()
				{
					Screen = new CollectionElementType
					{
						ParameterUuid = new UUID
						{
							String = screen.ID.ToString()
						},
						ParameterName = screen.Name
					},
					Layout = new CollectionElementType
					{
						ParameterUuid = new UUID
						{
							String = layout.Source.ID.ToString()
						},
						ParameterName = layout.Source.Name
					}
				};
					
				assignments.Add(assignment);
			}
		}

		// Called even when every pair was skipped, in which case the list is empty.
		Triggering.TriggerStageAction(assignments);
	}
}
