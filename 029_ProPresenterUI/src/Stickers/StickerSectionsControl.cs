/*
 * Shows sticker sections under floating headers, keyed by each section's IsShowingAll flag. Every
 * header uses the first header template, and scrolling resets whenever items load.
 */
using System.Windows;
using Pro.Common.Collections;
using Pro.UI.Components;
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.Stickers;

namespace ProPresenter.UI.Stickers;

public class StickerSectionsControl : FloatingHeaderControl<IStickerSectionVM, INotifyEnumerableChanged<IStickerSectionVM>, bool, bool> {
    protected override bool ResetScrollOnItemsLoaded => true;

    protected override DataTemplate FindHeaderTemplate(bool isShowingAll) {
        return HeaderTemplates?.FirstOrDefault();
    }

    protected override DataTemplate FindItemTemplate(bool isShowingAll) {
        // Picks a TaggedDataTemplate with a non-null Tag when isShowingAll is true, and any other
        // template when it is false; null if none matches.
        return ItemTemplates?.FirstOrDefault(template => template is TaggedDataTemplate { Tag: not null } == isShowingAll);
    }

    protected override bool GetHeaderKey(IStickerSectionVM item) {
        return item.IsShowingAll;
    }

    protected override bool GetItemKey(IStickerSectionVM item) {
        return item.IsShowingAll;
    }
}
