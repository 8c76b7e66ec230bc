/*
 * Checks the generated entity models: a groups document exported as a snapshot and imported into a
 * fresh document, a storage union switching between its members, and plain Loro text.
 */
using System.Collections.Specialized;
using Pro.EntityFramework;

namespace Pro.EntityModels.Tests;

public class EntityModelsTests
{
    [Fact]
    public void GroupsDocumentSavedAndReloadedKeepsItsGroupsAndReportsThemAsExternalChanges()
    {
        var documents = new DocumentObjectFactory(true);
        var entities = new EntityObjectFactory(true);
        var groups = documents.Generate<IProGroupsDocument>();
        var group = entities.Generate<IGroup>();
        groups.Groups.Add(group);
        group.Name = "Chorus";
        group.ApplicationGroupName = "Worship";

        var reloaded = documents.Generate<IProGroupsDocument>();
        var external = new List<NotifyCollectionChangedAction>();
        // The handler is attached before the import, so the imported group must arrive as exactly
        // one external Add.
        reloaded.Groups.ExternalCollectionChanged += (_, e) => external.Add(e.Action);
        reloaded.ImportSnapshot(groups.ExportSnapshot()!);

        var loaded = Assert.Single(reloaded.Groups);
        Assert.Equal("Chorus", loaded.Name);
        Assert.Equal("Worship", loaded.ApplicationGroupName);
        Assert.Equal([NotifyCollectionChangedAction.Add], external);
    }

    [Fact]
    public void SettingOneMemberOfAUnionDropsTheOtherAndSelectsIt()
    {
        var url = new EntityObjectFactory(false).Generate<IURL>();
        url.Storage.AbsoluteString = "file:///songs/a.pro";

        // Setting RelativePath after AbsoluteString switches the union: ActiveType becomes
        // RelativePath and AbsoluteString then reads null.
        url.Storage.RelativePath = "songs/a.pro";

        Assert.Equal(IURL.Types.IStorageUnion.StorageType.RelativePath, url.Storage.ActiveType);
        Assert.Equal("songs/a.pro", url.Storage.RelativePath);
        Assert.Null(url.Storage.AbsoluteString);
    }

    [Fact]
    public void TextGivesBackItsContent()
    {
        var text = new LoroCS.LoroText();
        text.Insert(0, "Amazing Grace");

        Assert.Equal("Amazing Grace", text.GetString());
    }
}
