/*
 * Translates macro requests from the network API into reads and edits of the macro source, and
 * builds the protobuf reply for each one. Handle switches on the request's oneof case and forwards
 * it to one handler. It passes the macro source and, for edits, the UI dispatcher, through which
 * every change to macros or macro groups is made. Each handler creates its own NetworkAPI_v1,
 * looks the target up by id, and fills either a typed macro response or a not-found action. The
 * mapper region turns domain macros into wire macros and collections, numbering macros by
 * position.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Serialization.Utility;
using static Pro.SerializationInterop.RVProtoData.API_v1_Macro_Request;
using static Pro.SerializationInterop.RVProtoData.API_v1_Macro_Request.Types;

namespace ProPresenter.Controller.NetworkAPI
{
    public static class MacroHandler
    {
        /// <summary>
        /// Request cases without a handler here fall to the discard arm and return null instead of
        /// a reply.
        /// </summary>
        public static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 Handle(IAPIv1Service service, Pro.SerializationInterop.RVProtoData.API_v1_Macro_Request r) =>
            r.RequestCase switch
            {
                RequestOneofCase.Macros               => GetMacros(service.MacroSource, r.Macros),
                RequestOneofCase.GetMacro             => GetMacro(service.MacroSource, r.GetMacro),
                RequestOneofCase.PutMacro             => PutMacro(service.MacroSource, service.Dependencies.UiDispatcher, r.PutMacro),
                RequestOneofCase.DeleteMacro          => DeleteMacro(service.MacroSource, service.Dependencies.UiDispatcher, r.DeleteMacro),
                RequestOneofCase.TriggerMacro         => TriggerMacro(service.MacroSource, service.Triggering, r.TriggerMacro),
                RequestOneofCase.PostMacroCollections => PostMacroCollections(service.MacroSource, service.Dependencies.UiDispatcher, r.PostMacroCollections),
                RequestOneofCase.PutMacroCollection   => PutMacroCollection(service.MacroSource, service.Dependencies.UiDispatcher, r.PutMacroCollection),
                RequestOneofCase.DeleteMacroCollection=> DeleteMacroCollection(service.MacroSource, service.Dependencies.UiDispatcher, r.DeleteMacroCollection),
                RequestOneofCase.PutMacroIcon         => PutMacroIcon(service.MacroSource, service.Dependencies.UiDispatcher, r.PutMacroIcon),
                _                                     => null,
            };

        /// <summary>
        /// A list request shares its reply format with the full-list update that UpdateMacros tags
        /// as a streaming action on /v1/macros.
        /// </summary>
        static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 GetMacros(IMacroSource macroSource, Macros a) => UpdateMacros(macroSource, a);

        /// <summary>
        /// A null macro source yields an empty macro list rather than an exception, because Macros
        /// treats a null sequence as empty.
        /// </summary>
        public static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 UpdateMacros(IMacroSource macroSource, Macros a)
        {
            var retVal  = new Pro.SerializationInterop.RVProtoData.NetworkAPI_v1();
            var action = retVal.StreamingAction("/v1/macros");
            var macros = action.MacroResponse();
            var collection = new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response.Types.Macros();
            // Indices are positions in FlatCollection, counted from 0 as Macros is enumerated.
            collection.Macros_.Add(Macros(macroSource?.FlatCollection));
            macros.Macros = collection;
            return retVal;
        }

        static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 GetMacro(IMacroSource macroSource, Types.GetMacro id)
        {
            var retVal  = new Pro.SerializationInterop.RVProtoData.NetworkAPI_v1();

            // A missing id produces a not-found action instead of an error; on a match the reply
            // carries the found macro's id, colour and image type.
            if (macroSource.FlatCollection.TryFindItem(id.Id, out var macro))
            {
                    var response = retVal.Action().MacroResponse();
                    response.GetMacro = new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response.Types.GetMacro
                    {
                        Macro = Macro(macro, macro.Item.Color, macro.Item.ImageType)
                    };
            }
            else
                retVal.Action().NotFound();
            return retVal;
        }

        static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 PutMacro(IMacroSource macroSource,
            Pro.Common.Dispatcher.IUiDispatcher dispatcher, Types.PutMacro macroUpdate)
        {
            var retVal  = new Pro.SerializationInterop.RVProtoData.NetworkAPI_v1();

            if (macroSource.FlatCollection.TryFindItem(macroUpdate.Id, out var macro))
            {                
                // The edits run through the UI dispatcher; the lookup above does not.
                dispatcher.Invoke(() =>
                {
                    // The undo stack may be null, and using on a null value does nothing, so the
                    // edits still apply. When the stack is present, the scope from
                    // StartIgnoreContext stays open until the lambda ends and covers all three
                    // edits.
                    using var _ = macro.Item.UndoStack?.StartIgnoreContext();
                    // An empty or missing name keeps the current name, so a name cannot be cleared
                    // through this request.
                    if (!string.IsNullOrEmpty(macroUpdate.NameChange))
                    {
                        macro.Item.Name = macroUpdate.NameChange;
                    }

                    if (macroUpdate.ColorChange is not null)
                    {
                        macro.Item.Color = macroUpdate.ColorChange.ToColor();
                    }

                    // This parse is case-sensitive, unlike the one in PutMacroCollection.
                    // Unparsable or empty text leaves the image type unchanged, while a numeric
                    // string is accepted by Enum.TryParse even if it names no member.
                    if (Enum.TryParse<Pro.SerializationInterop.RVProtoData.MacrosDocument.Types.Macro.Types.ImageType>(macroUpdate.ImageTypeChange, out var imgType))
                    {
                        macro.Item.ImageType = imgType.ToImageType();
                    }
                });

                // The reply is built from the macro after the edits: its Identification is rebuilt
                // from ID, the possibly new name, and Index.
                var response = retVal.Action().MacroResponse();
                response.PutMacro = new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response.Types.PutMacro
                {
                    Macro = Macro(new Identification(macro.ID, macro.Item.Name, macro.Index), macro.Item.Color, macro.Item.ImageType)
                };
            }
            else
                retVal.Action().NotFound();
            return retVal;
        }

        static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 DeleteMacro(IMacroSource macroSource,
            Pro.Common.Dispatcher.IUiDispatcher dispatcher, Types.DeleteMacro id)
        {
            var retVal  = new Pro.SerializationInterop.RVProtoData.NetworkAPI_v1();
            if (macroSource.FlatCollection.TryFindItem(id.Id, out var macro))
            {
                // Only the removal runs on the UI dispatcher; on success the reply is an empty
                // DeleteMacro message.
                dispatcher.Invoke(() =>
                {
                    macroSource.RemoveMacro(macro.Item);
                });

                var response = retVal.Action().MacroResponse();
                response.DeleteMacro = new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response.Types.DeleteMacro();
            }
            else
                retVal.Action().NotFound();
            return retVal;
        }

        static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 TriggerMacro(IMacroSource macroSource,
            ITriggering triggering, Types.TriggerMacro id)
        {
            var retVal  = new Pro.SerializationInterop.RVProtoData.NetworkAPI_v1();
            if (macroSource.FlatCollection.TryFindItem(id.Id, out var macro))
            {
                // Triggering is called directly on the calling thread, not through the dispatcher.
                triggering.TriggerMacro(macro.Item);
                var response = retVal.Action().MacroResponse();
                response.TriggerMacro = new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response.Types.TriggerMacro();
            }
            else
                retVal.Action().NotFound();
            return retVal;
        }

        #region Macro Collection

        static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 PostMacroCollections(IMacroSource macroSource,
            Pro.Common.Dispatcher.IUiDispatcher dispatcher, Types.PostMacroCollections data)
        {
            var retVal  = new Pro.SerializationInterop.RVProtoData.NetworkAPI_v1();

            // The reply is filled inside the dispatched lambda, in both the created and the
            // not-found case.
            dispatcher.Invoke(() =>
            {
                // A null group from CreateMacroGroup is reported as not found. On success, index
                // is cast to uint for the reply's Identification, and the new group's macros are
                // listed with positions from 0.
                var macroColleciton = macroSource.CreateMacroGroup(data.Name, out var index);
                if (macroColleciton is not null)
                {
                    var response = retVal.Action().MacroResponse();
                    response.PostMacroCollections = new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response.Types.PostMacroCollections
                    {
                        MacroCollection = MacroCollection(new Identification(macroColleciton.ID, macroColleciton.Name, (uint)index), Macros(macroColleciton))
                    };
                }
                else
                    retVal.Action().NotFound();
            });
            
            return retVal;
        }

        static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 PutMacroCollection(IMacroSource macroSource,
            Pro.Common.Dispatcher.IUiDispatcher dispatcher, Types.PutMacroCollection data)
        {
            var retVal  = new Pro.SerializationInterop.RVProtoData.NetworkAPI_v1();

            dispatcher.Invoke(() =>
            {
                // The lookup, the edits and the building of the reply all happen inside the
                // dispatched lambda.
                if (macroSource.MacroGroups.TryFindItem(data.Id, out var macroCollection))
                {
                    using var _ = macroCollection.Item.UndoStack?.StartIgnoreContext();
                    // Null changes and changes whose id is not in this group are skipped, and the
                    // request still succeeds. If two changes name the same macro, the later one
                    // wins for each field it sets.
                    foreach (var change in data.Changes.Macros)
                    {
                        if (change is not null && macroCollection.Item.TryFindItem(change.Id, out var inner))
                        {
                            // Colour is only overwritten when the change carries a colour;
                            // the image type is optional as well.
                            if (change.Color is not null)
                            {
                                inner.Item.Color = change.Color.ToColor();
                            }

                            // Case-insensitive here, so an image type name matches in any casing;
                            // unparsable text leaves the image type as it was.
                            if (Enum.TryParse<Pro.SerializationInterop.RVProtoData.MacrosDocument.Types.Macro.Types.ImageType>(change.ImageType, ignoreCase: true, out var imgType))
                            {
                                inner.Item.ImageType = imgType.ToImageType();
                            }
                        }
                    }

                    // The reply lists every macro in the group after the edits, not only the
                    // changed ones.
                    var response = retVal.Action().MacroResponse();
                    response.PutMacroCollection = new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response.Types.PutMacroCollection
                    {
                        MacroCollection = MacroCollection(macroCollection, Macros(macroCollection.Item))
                    };
                }
                else
                    retVal.Action().NotFound();
            });
            
            return retVal;
        }

        static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 DeleteMacroCollection(IMacroSource macroSource,
            Pro.Common.Dispatcher.IUiDispatcher dispatcher, Types.DeleteMacroCollection data)
        {
            var retVal  = new Pro.SerializationInterop.RVProtoData.NetworkAPI_v1();

            dispatcher.Invoke(() =>
            {
                if (macroSource.MacroGroups.TryFindItem(data.Id, out var macroColleciton))
                {
                    // Removal and reply both happen inside the dispatcher call.
                    macroSource.RemoveMacroGroup(macroColleciton.Item);
                    var response = retVal.Action().MacroResponse();
                    response.DeleteMacroCollection = new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response.Types.DeleteMacroCollection();
                }
                else
                    retVal.Action().NotFound();
            });
            return retVal;
        }

        #endregion

        static Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 PutMacroIcon(IMacroSource macroSource, 
            Pro.Common.Dispatcher.IUiDispatcher dispatcher, PutMacroIcon data)
        {
            var retVal  = new Pro.SerializationInterop.RVProtoData.NetworkAPI_v1();

            dispatcher.Invoke(() =>
            {
                // Both the icon and the image type are set inside the dispatcher call; an unknown
                // id is reported as not found.
                if (macroSource.FlatCollection.TryFindItem(data.Id, out var macro))
                {
                    macro.Item.Icon = data.Icon.ToBitmapSource();
                    // Setting a custom icon forces the image type to Custom so the icon is shown.
                    macro.Item.ImageType = ImageType.Custom;
                }
                else
                    retVal.Action().NotFound();
            });
           
            return retVal;
        }

        #region Mapper

        /// <summary>
        /// ??= reuses a response already attached to the action, so repeated calls on the same
        /// action add to one API_v1_Macro_Response.
        /// </summary>
        static Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response MacroResponse(this Pro.SerializationInterop.RVProtoData.NetworkAPI_v1.Types.Action action) => action.MacroResponse ??= new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Response();

        /// <summary>
        /// The yield body runs lazily, only when the caller enumerates, for example during
        /// Macros_.Add. For macros A, B and C the indices are 0, 1 and 2; a null sequence yields
        /// nothing.
        /// </summary>
        static IEnumerable<Pro.SerializationInterop.RVProtoData.API_v1_Macro> Macros(IEnumerable<ProPresenterMacro> macros)
        {
            uint index = 0;
            if(macros is not null)
                foreach (var m in macros)
                    yield return Macro(new Identification(m.ID, m.Name, index++), m.Color, m.ImageType);
        }

        /// <summary>
        /// Only the identification, colour and image type reach the wire. The image type is sent as
        /// the ToString name of the proto enum value.
        /// </summary>
        static Pro.SerializationInterop.RVProtoData.API_v1_Macro Macro(Identification p, System.Windows.Media.Color color, ImageType imageType) =>
            new Pro.SerializationInterop.RVProtoData.API_v1_Macro
            {
                Id = p.ID(),
                Color = color.ToProtoColor(),
                ImageType = imageType.ToProtoImageType().ToString()
            };

        /// <summary>
        /// The collection's own index comes from p; its macros keep the indices given by Macros.
        /// </summary>
        static Pro.SerializationInterop.RVProtoData.API_v1_Macro_Collection MacroCollection(Identification p, IEnumerable<Pro.SerializationInterop.RVProtoData.API_v1_Macro> macros)
        {
            var retVal = new Pro.SerializationInterop.RVProtoData.API_v1_Macro_Collection
            {
                Id = p.ID()
            };
            retVal.Macros.Add(macros);
            return retVal;
        }
        #endregion
    }
}
