/*
 * Keeps the user's test pattern settings (stored property values for each pattern, plus the
 * current state) in a local document that is rebuilt whenever the workspace changes. The
 * constructor registers a teardown callback and a setup callback with the workspace path provider:
 * teardown disposes the syncer and clears the cached document and load flags, and setup creates a
 * new syncer and decodes its document. LoadTestPatterns and LoadState copy stored values into the
 * live objects and set their flags. Save builds a fresh document from the live objects and writes
 * it only after both loads have run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.DO.TestPattern.State;
using ITestPatternState = ProPresenter.DO.TestPattern.State.ITestPatternState;

namespace ProPresenter.DO.TestPattern;

[AsyncDisposable(nameof(_syncer), nameof(_changeDirectoryRegistration))]
public partial class TestPatternPersistence : ITestPatternPersistence
{
    /// <summary>
    /// Gives access to the document the codec reads in setup and writes in Save; it is null before
    /// setup and after teardown.
    /// </summary>
    private ILocalDocumentSyncer<ITestPatternDocumentDoc>? _syncer;
    /// <summary>
    /// Holds the last document that was read or saved, and Save compares its rebuilt document
    /// against it to skip writes that change nothing.
    /// </summary>
    private TestPatternDocument? _document;
    /// <summary>
    /// Together with _stateLoaded, this lets Save write only after both loads have run, so defaults
    /// cannot overwrite stored values before they are read; teardown resets both flags for the next
    /// workspace.
    /// </summary>
    private bool _patternsLoaded;
    private bool _stateLoaded;

    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly ILocalDocumentSyncerFactory _localDocumentSyncerFactory;
    private readonly IDisposable _changeDirectoryRegistration;

    public TestPatternPersistence(IProPresenterDOFactoryProvider factoryProvider,
                                  ILocalDocumentSyncerFactory localDocumentSyncerFactory,
                                  IWorkspacePathProvider workspacePathProvider)
    {
        _factoryProvider = factoryProvider;
        _localDocumentSyncerFactory = localDocumentSyncerFactory;
        _changeDirectoryRegistration = workspacePathProvider.RegisterChange(TeardownDocumentSyncerAsync, SetupDocumentSyncer);
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // Clears the field before awaiting disposal, so a Save that runs during the await finds no
        // syncer and does not write to one being disposed.
        var syncer = _syncer;
        _syncer = null;
        if (syncer is not null)
            await syncer.DisposeAsync();

        _document = null;
        _patternsLoaded = false;
        _stateLoaded = false;
    }

    private void SetupDocumentSyncer(string? configurationPath)
    {
        _syncer = _localDocumentSyncerFactory.CreateTestPatterns();
        _document = TestPatternDocumentEntityCodec.Read(_syncer.Document);
    }

    /// <summary>
    /// Loads the test pattern definitions.
    /// </summary>
    /// <param name="testPatterns">The test patterns to load.</param>
    public void LoadTestPatterns(IEnumerable<ITestPatternDefinition> testPatterns)
    {
        // The check passes when testPatterns is null or Empty() returns true; the flag is still
        // set so Save is not blocked forever.
        if(_document is null || testPatterns?.Empty() is not false)
        {
            _patternsLoaded = true;
            return;
        }

        foreach (var pattern in testPatterns)
        {
            // Looks up the stored entry for this definition using its UUID and its name
            // localization key; definitions with no stored entry keep their current values.
            var data = _document.Patterns.FirstOrDefaultBy(
                t => t.Uuid.ToGuid() == pattern.ID,
                t => t.NameLocalizationKey == pattern.Name);
            
            if (data is null)
                continue;
            
            foreach (var property in pattern.Properties)
            {
                // A stored value is applied only when both its property type case and its name key
                // match, so a property whose type changed keeps its default.
                var value = data.Properties.FirstOrDefault(p => p.PropertyTypeCase.ToPropertyType() == property.Type && p.NameLocalizationKey == property.Name);
                if (value is not null)
                    property.DeserializeValue(value);
            }
        }
        _patternsLoaded = true;
    }

    /// <summary>
    /// Loads the test pattern state.
    /// </summary>
    /// <param name="state">The test pattern state to load.</param>
    public void LoadState(ITestPatternState? state, IEnumerable<ITestPatternDefinition> testPatterns)
    {
        if(_document?.State is null || state is null)
        {
            _stateLoaded = true;
            return;
        }

        // Deserialize applies the stored values first; the pattern is then replaced only when a
        // loaded definition has the stored TestPatternId.
        state.Deserialize(_document.State);
        var pattern = testPatterns.FirstOrDefault(t => t.ID == _document.State.TestPatternId.ToGuid());
        if(pattern is not null)
            state.Pattern = pattern;

        _stateLoaded = true;
    }

    /// <summary>
    /// Saves the current state.
    /// </summary>
    /// <param name="state">The current state to save.</param>
    /// <param name="testPatterns">The test pattern definitions.</param>
    public void Save(ITestPatternState? state, IEnumerable<ITestPatternDefinition> testPatterns)
    {
        // For example, if definitions have loaded but the state has not yet, nothing is written.
        if (!_patternsLoaded || !_stateLoaded)
            return;
        
        // State is left null when there is no state to serialize.
        var document = new TestPatternDocument { State = state?.SerializeData() };
        foreach(var pattern in testPatterns)
        {
            var data = new TestPatternDocument.Types.TestPatternData
            {
                Uuid = pattern.ID.ToUUID(),
                NameLocalizationKey = pattern.Name
            };

            foreach(var property in pattern.Properties)
            {
                // Properties that serialize to null are omitted from the document.
                var value = property.SerializeValue();
                if (value is not null)
                    data.Properties.Add(value);
            }
            
            document.Patterns.Add(data);
        }

        // An unchanged rebuild ends here, so repeated change events do not cause repeated writes.
        if (document.Equals(_document))
            return;

        // The cache is updated even without a syncer, so the next comparison uses this document.
        _document = document;
        if (_syncer is not null)
            TestPatternDocumentEntityCodec.Write(document, _syncer.Document, _factoryProvider.EntityFactory);
    }
}
