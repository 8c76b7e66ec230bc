/*
 * Declares the contracts for a collaborative document API: a document, its container kinds
 * (counter, list, movable list, text, tree), version, frontier and range types, undo handling, an
 * ephemeral key-value store, and the single-method callback interfaces that callers implement to
 * receive events. Each container interface declares Doc, Id, IsAttached, IsDeleted, GetAttached
 * and Subscribe. Every Subscribe-style method takes one of the callback interfaces and returns a
 * Subscription, which a caller later ends through the members listed in ISubscription. Only
 * signatures appear here, so all behaviour comes from the implementing classes.
 */
using System;
using System.Collections.Generic;

// The interfaces the generated classes and callback wrappers in this folder implement.

namespace Pro.Loro;

/// <summary>
/// Get returns StyleConfig?, so callers of Get must handle a null result for a key.
/// </summary>
public interface IStyleConfigMap {
    StyleConfig? Get(string key);
    void Insert(string key, StyleConfig value);
}

/// <summary>
/// Every Subscribe method in this file returns Subscription; its two ending operations, Detach and
/// Unsubscribe, take no arguments, so the handle itself must carry everything needed to end the
/// subscription.
/// </summary>
public interface ISubscription {
    void Detach();
    void Unsubscribe();
}

/// <summary>
/// Increment, Decrement and GetValue all use double, so fractional amounts fit the signature.
/// </summary>
public interface ILoroCounter {
    void Decrement(double value);
    LoroDoc Doc();
    LoroCounter GetAttached();
    double GetValue();
    ContainerId Id();
    void Increment(double value);
    bool IsAttached();
    bool IsDeleted();
    Subscription Subscribe(Subscriber subscriber);
}

/// <summary>
/// Each setting has a getter and a setter pair (MergeInterval with SetMergeInterval as long,
/// RecordTimestamp with SetRecordTimestamp as bool), and Fork returns a separate Configure object.
/// </summary>
public interface IConfigure {
    Configure Fork();
    long MergeInterval();
    bool RecordTimestamp();
    void SetMergeInterval(long interval);
    /// <summary>
    /// The @ prefix is C# verbatim-identifier syntax; the parameter is still named record.
    /// </summary>
    void SetRecordTimestamp(bool @record);
    StyleConfigMap TextStyleConfig();
}

/// <summary>
/// Boolean, UInt32, UInt64 and Int64 are the framework names for bool, uint, ulong and long, so
/// implementers may use either spelling. Undo and Redo report a bool outcome, the Top* lookups
/// return nullable results for an empty stack, and SetOnPop and SetOnPush accept null.
/// </summary>
public interface IUndoManager {
    void AddExcludeOriginPrefix(string prefix);
    Boolean CanRedo();
    Boolean CanUndo();
    /// <summary>
    /// GroupStart and GroupEnd take no arguments, so any open-group state lives in the
    /// implementation between the two calls.
    /// </summary>
    void GroupEnd();
    void GroupStart();
    UInt64 Peer();
    void RecordNewCheckpoint();
    Boolean Redo();
    UInt32 RedoCount();
    void SetMaxUndoSteps(UInt32 @size);
    void SetMergeInterval(Int64 @interval);
    void SetOnPop(OnPop? @onPop);
    void SetOnPush(OnPush? @onPush);
    UndoItemMeta? TopRedoMeta();
    LoroValue? TopRedoValue();
    UndoItemMeta? TopUndoMeta();
    LoroValue? TopUndoValue();
    Boolean Undo();
    UInt32 UndoCount();
}

public interface ICursor {
    byte[] Encode();
}

/// <summary>
/// Set accepts LoroValueLike while Get returns LoroValue. Encode works per key and EncodeAll covers
/// the whole store, and both produce the byte arrays that Apply takes. Two subscription kinds
/// exist: one receives EphemeralStoreEvent objects and the other receives raw update bytes.
/// </summary>
public interface IEphemeralStore {
    void Apply(byte [] data);
    void Delete(string key);
    byte [] Encode(string key);
    byte [] EncodeAll();
    LoroValue Get(string key);
    Dictionary<string, LoroValue> GetAllStates();
    List<string> Keys();
    void RemoveOutdated();
    void Set(string key, LoroValueLike value);
    Subscription Subscribe(EphemeralSubscriber listener);
    Subscription SubscribeLocalUpdate(LocalEphemeralListener listener);
}

/// <summary>
/// Push takes a container id and a diff and returns a Diff. GetDiff returns the accumulated pairs
/// as ContainerIdAndDiff entries.
/// </summary>
public interface IDiffBatch {
    System.Collections.Generic.List<ContainerIdAndDiff> GetDiff();
    Diff Push(ContainerId cid, Diff diff);
}

/// <summary>
/// Doc, Get, GetAttached, GetCursor, GetIdAt, Pop and Subscribe are nullable here but not in
/// ILoroMovableList, and an implementing class must match each interface's nullability exactly.
/// Each Insert*Container method takes a child of one container type and returns the same type.
/// </summary>
public interface ILoroList {
    void Clear();
    void Delete(uint pos, uint len);
    LoroDoc? Doc();
    ValueOrContainer? Get(uint index);
    LoroList? GetAttached();
    Cursor? GetCursor(uint pos, Side side);
    LoroValue GetDeepValue();
    Id? GetIdAt(uint pos);
    LoroValue GetValue();
    ContainerId Id();
    void Insert(uint pos, LoroValueLike v);
    LoroCounter InsertCounterContainer(uint pos, LoroCounter child);
    LoroList InsertListContainer(uint pos, LoroList child);
    LoroMap InsertMapContainer(uint pos, LoroMap child);
    LoroMovableList InsertMovableListContainer(uint pos, LoroMovableList child);
    LoroText InsertTextContainer(uint pos, LoroText child);
    LoroTree InsertTreeContainer(uint pos, LoroTree child);
    bool IsAttached();
    bool IsDeleted();
    bool IsEmpty();
    uint Len();
    LoroValue? Pop();
    void Push(LoroValueLike v);
    Subscription? Subscribe(Subscriber subscriber);
    List<LoroValue> ToVec();
}

/// <summary>
/// Peers are keyed by ulong and counters are int, as ToHashmap's Dictionary&lt;ulong, int&gt; and
/// GetLast's int? result show. PartialCmp returns Ordering? so that two vectors can also be
/// reported as not comparable.
/// </summary>
public interface IVersionVector {
    VersionVectorDiff Diff(VersionVector rhs);
    byte[] Encode();
    Boolean Eq(VersionVector other);
    void ExtendToIncludeVv(VersionVector other);
    int? GetLast(ulong peer);
    List<IdSpan> GetMissingSpan(VersionVector target);
    Boolean IncludesId(Id id);
    Boolean IncludesVv(VersionVector other);
    CounterSpan? IntersectSpan(IdSpan target);
    void Merge(VersionVector other);
    Ordering? PartialCmp(VersionVector other);
    void SetEnd(Id id);
    void SetLast(Id id);
    Dictionary<ulong, int> ToHashmap();
    Boolean TryUpdateLast(Id id);
}

/// <summary>
/// Unlike ILoroList, this contract adds in-place Set and Set*Container replacement and Mov(from,
/// to) reordering. The GetCreatorAt, GetLastEditorAt and GetLastMoverAt methods return ulong? and
/// use the same ulong peer type as IVersionVector.
/// </summary>
public interface ILoroMovableList {
    void Clear();
    void Delete(uint pos, uint len);
    LoroDoc Doc();
    ValueOrContainer Get(uint index);
    LoroMovableList GetAttached();
    ulong? GetCreatorAt(uint pos);
    Cursor GetCursor(uint pos, Side side);
    LoroValue GetDeepValue();
    ulong? GetLastEditorAt(uint pos);
    ulong? GetLastMoverAt(uint pos);
    LoroValue GetValue();
    ContainerId Id();
    void Insert(uint pos, LoroValueLike v);
    LoroCounter InsertCounterContainer(uint pos, LoroCounter child);
    LoroList InsertListContainer(uint pos, LoroList child);
    LoroMap InsertMapContainer(uint pos, LoroMap child);
    LoroMovableList InsertMovableListContainer(uint pos, LoroMovableList child);
    LoroText InsertTextContainer(uint pos, LoroText child);
    LoroTree InsertTreeContainer(uint pos, LoroTree child);
    bool IsAttached();
    bool IsDeleted();
    bool IsEmpty();
    uint Len();
    void Mov(uint from, uint to);
    ValueOrContainer Pop();
    void Push(LoroValueLike v);
    void Set(uint pos, LoroValueLike value);
    LoroCounter SetCounterContainer(uint pos, LoroCounter child);
    LoroList SetListContainer(uint pos, LoroList child);
    LoroMap SetMapContainer(uint pos, LoroMap child);
    LoroMovableList SetMovableListContainer(uint pos, LoroMovableList child);
    LoroText SetTextContainer(uint pos, LoroText child);
    LoroTree SetTreeContainer(uint pos, LoroTree child);
    Subscription Subscribe(Subscriber subscriber);
    List<LoroValue> ToVec();
}

/// <summary>
/// The As* accessors return nullable results, so a caller can either test IsContainer or IsValue
/// first, or check the result of As* for null.
/// </summary>
public interface IValueOrContainer {
    ContainerId? AsContainer();
    LoroCounter? AsLoroCounter();
    LoroList? AsLoroList();
    LoroMap? AsLoroMap();
    LoroMovableList? AsLoroMovableList();
    LoroText? AsLoroText();
    LoroTree? AsLoroTree();
    LoroUnknown? AsLoroUnknown();
    LoroValue? AsValue();
    ContainerType? ContainerType();
    Boolean IsContainer();
    Boolean IsValue();
}

/// <summary>
/// Ranges are stored per UInt64 peer with Int32 start and end counters. Get returns CounterSpan?
/// for a single peer, and GetAllRanges lists every stored item.
/// </summary>
public interface IVersionRange {
    void Clear();
    Boolean ContainsId(Id id);
    Boolean ContainsIdSpan(IdSpan span);
    Boolean ContainsOpsBetween(VersionVector vvA, VersionVector vvB);
    void ExtendsToIncludeIdSpan(IdSpan span);
    CounterSpan? Get(UInt64 peer);
    List<VersionRangeItem> GetAllRanges();
    List<UInt64> GetPeers();
    Boolean HasOverlapWith(IdSpan span);
    void Insert(UInt64 peer, Int32 start, Int32 end);
    Boolean IsEmpty();
}

/// <summary>
/// The SetNextCommit* methods, SetNextCommitOptions and ClearNextCommitOptions take no commit
/// argument, so they stage state inside the document that a later Commit or CommitWith uses. Binary
/// exports return byte[] and JSON exports return string. Each Import variant reports an
/// ImportStatus, and the Get* container lookups take ContainerIdLike rather than ContainerId.
/// </summary>
public interface ILoroDoc {
    void ApplyDiff(DiffBatch diff);
    void Attach();
    void CheckStateCorrectnessSlow();
    void Checkout(Frontiers frontiers);
    void CheckoutToLatest();
    void ClearNextCommitOptions();
    Ordering CmpWithFrontiers(Frontiers other);
    void Commit();
    void CommitWith(CommitOptions options);
    void CompactChangeStore();
    Configure Config();
    void ConfigDefaultTextStyle(StyleConfig? textStyle);
    void ConfigTextStyle(StyleConfigMap textStyle);
    void DeleteRootContainer(ContainerId cid);
    void Detach();
    DiffBatch Diff(Frontiers a, Frontiers b);
    List<string> ExportJsonInIdSpan(IdSpan idSpan);
    string ExportJsonUpdates(VersionVector startVv, VersionVector endVv);
    string ExportJsonUpdatesWithoutPeerCompression(VersionVector startVv, VersionVector endVv);
    byte[] ExportShallowSnapshot(Frontiers frontiers);
    byte[] ExportSnapshot();
    byte[] ExportSnapshotAt(Frontiers frontiers);
    byte[] ExportStateOnly(Frontiers? frontiers);
    byte[] ExportUpdates(VersionVector vv);
    byte[] ExportUpdatesInRange(List<IdSpan> spans);
    VersionVectorDiff FindIdSpansBetween(Frontiers from, Frontiers to);
    LoroDoc Fork();
    LoroDoc ForkAt(Frontiers frontiers);
    void FreeDiffCalculator();
    void FreeHistoryCache();
    VersionVector? FrontiersToVv(Frontiers frontiers);
    ValueOrContainer? GetByPath(List<Index> path);
    ValueOrContainer? GetByStrPath(string path);
    ChangeMeta? GetChange(Id id);
    List<ContainerId> GetChangedContainersIn(Id id, uint len);
    ValueOrContainer? GetContainer(ContainerId id);
    LoroCounter GetCounter(ContainerIdLike id);
    PosQueryResult GetCursorPos(Cursor cursor);
    LoroValue GetDeepValue();
    LoroValue GetDeepValueWithId();
    LoroList GetList(ContainerIdLike id);
    LoroMap GetMap(ContainerIdLike id);
    LoroMovableList GetMovableList(ContainerIdLike id);
    List<ContainerPath>? GetPathToContainer(ContainerId id);
    uint GetPendingTxnLen();
    LoroText GetText(ContainerIdLike id);
    LoroTree GetTree(ContainerIdLike id);
    LoroValue GetValue();
    bool HasContainer(ContainerId id);
    bool HasHistoryCache();
    ImportStatus Import(byte[] bytes);
    ImportStatus ImportBatch(List<byte[]> bytes);
    ImportStatus ImportJsonUpdates(string json);
    ImportStatus ImportWith(byte[] bytes, string origin);
    bool IsDetached();
    bool IsShallow();
    List<ValueOrContainer> Jsonpath(string path);
    ulong LenChanges();
    ulong LenOps();
    FrontiersOrId MinimizeFrontiers(Frontiers frontiers);
    Frontiers OplogFrontiers();
    VersionVector OplogVv();
    ulong PeerId();
    string RedactJsonUpdates(string json, VersionRange versionRange);
    void RevertTo(Frontiers version);
    void SetChangeMergeInterval(long interval);
    void SetHideEmptyRootContainers(bool hide);
    void SetNextCommitMessage(string msg);
    void SetNextCommitOptions(CommitOptions options);
    void SetNextCommitOrigin(string origin);
    void SetNextCommitTimestamp(long timestamp);
    void SetPeerId(ulong peer);
    void SetRecordTimestamp(bool @record);
    VersionVector ShallowSinceVv();
    Frontiers StateFrontiers();
    VersionVector StateVv();
    Subscription Subscribe(ContainerId containerId, Subscriber subscriber);
    Subscription SubscribeFirstCommitFromPeer(FirstCommitFromPeerCallback callback);
    Subscription SubscribeJsonpath(string path, JsonPathSubscriber callback);
    Subscription SubscribeLocalUpdate(LocalUpdateCallback callback);
    Subscription SubscribePreCommit(PreCommitCallback callback);
    Subscription SubscribeRoot(Subscriber subscriber);
    /// <summary>
    /// The callback's bool result from Travel feeds back into this traversal over the given change
    /// ids.
    /// </summary>
    void TravelChangeAncestors(List<Id> ids, ChangeAncestorsTraveler f);
    Frontiers VvToFrontiers(VersionVector vv);
}

/// <summary>
/// Positions come in three units: the default, Utf16 and Utf8. Insert, Delete, Mark, Unmark and
/// length each have a matching variant for every unit they support, and ConvertPos maps an index
/// between units and returns null when it cannot. Splice returns a String, whereas SpliceUtf16
/// returns void.
/// </summary>
public interface ILoroText {
    void ApplyDelta(List<TextDelta> @delta);
    String CharAt(UInt32 @pos);
    UInt32? ConvertPos(UInt32 @index, PosType @from, PosType @to);
    void Delete(UInt32 @pos, UInt32 @len);
    void DeleteUtf16(UInt32 @pos, UInt32 @len);
    void DeleteUtf8(UInt32 @pos, UInt32 @len);
    LoroDoc Doc();
    LoroText GetAttached();
    Cursor GetCursor(UInt32 @pos, Side @side);
    UInt64? GetEditorAtUnicodePos(UInt32 @pos);
    LoroValue GetRichtextValue();
    ContainerId Id();
    void Insert(UInt32 @pos, String @s);
    void InsertUtf16(UInt32 @pos, String @s);
    void InsertUtf8(UInt32 @pos, String @s);
    Boolean IsAttached();
    Boolean IsDeleted();
    Boolean IsEmpty();
    UInt32 LenUnicode();
    UInt32 LenUtf16();
    UInt32 LenUtf8();
    void Mark(UInt32 @from, UInt32 @to, String @key, LoroValueLike @value);
    void MarkUtf16(UInt32 @from, UInt32 @to, String @key, LoroValueLike @value);
    void MarkUtf8(UInt32 @from, UInt32 @to, String @key, LoroValueLike @value);
    void PushStr(String @s);
    String Slice(UInt32 @startIndex, UInt32 @endIndex);
    List<TextDelta> SliceDelta(UInt32 @startIndex, UInt32 @endIndex, PosType @posType);
    String SliceUtf16(UInt32 @startIndex, UInt32 @endIndex);
    String Splice(UInt32 @pos, UInt32 @len, String @s);
    void SpliceUtf16(UInt32 @pos, UInt32 @len, String @s);
    Subscription Subscribe(Subscriber @subscriber);
    List<TextDelta> ToDelta();
    void Unmark(UInt32 @from, UInt32 @to, String @key);
    void UnmarkUtf16(UInt32 @from, UInt32 @to, String @key);
    void Update(String @s, UpdateOptions @options);
    void UpdateByLine(String @s, UpdateOptions @options);
}

/// <summary>
/// Create and the Mov* methods take a TreeParentId for the parent, whereas nodes themselves are
/// identified by TreeId. CreateAt and MovTo also take a uint index among the parent's children.
/// FractionalIndex returns string? per node, next to the Enable and Disable switches.
/// </summary>
public interface ILoroTree {
    List<TreeId> Children(TreeParentId parent);
    uint? ChildrenNum(TreeParentId parent);
    bool Contains(TreeId target);
    TreeId Create(TreeParentId parent);
    TreeId CreateAt(TreeParentId parent, uint index);
    void Delete(TreeId target);
    void DisableFractionalIndex();
    LoroDoc? Doc();
    void EnableFractionalIndex(byte jitter);
    string? FractionalIndex(TreeId target);
    LoroTree? GetAttached();
    Id? GetLastMoveId(TreeId target);
    LoroMap GetMeta(TreeId target);
    LoroValue GetValue();
    LoroValue GetValueWithMeta();
    ContainerId Id();
    bool IsAttached();
    bool IsDeleted();
    bool IsFractionalIndexEnabled();
    bool IsNodeDeleted(TreeId target);
    void Mov(TreeId target, TreeParentId parent);
    void MovAfter(TreeId target, TreeId after);
    void MovBefore(TreeId target, TreeId before);
    void MovTo(TreeId target, TreeParentId parent, uint to);
    List<TreeId> Nodes();
    TreeParentId Parent(TreeId target);
    List<TreeId> Roots();
    Subscription Subscribe(Subscriber subscriber);
}

/// <summary>
/// The interface declares no members, so implementing it adds no obligations.
/// </summary>
public interface IFractionalIndex {
}

/// <summary>
/// Encode gives a byte form, and Eq compares two Frontiers by value through an explicit method.
/// </summary>
public interface IFrontiers {
    byte[] Encode();
    bool Eq(Frontiers @other);
    bool IsEmpty();
    List<Id> ToVec();
}

public interface Subscriber {
    void OnDiff(DiffEvent diff);
}

public interface LocalUpdateCallback {
    void OnLocalUpdate(byte[] update);
}

public interface Unsubscriber {
    void OnUnsubscribe();
}

/// <summary>
/// The bool that Travel returns goes back to ILoroDoc.TravelChangeAncestors.
/// </summary>
public interface ChangeAncestorsTraveler {
    bool Travel(ChangeMeta change);
}

public interface EphemeralSubscriber {
    void OnEphemeralEvent(EphemeralStoreEvent @event);
}

public interface LocalEphemeralListener {
    void OnEphemeralUpdate(byte[] @update);
}

public interface FirstCommitFromPeerCallback {
    void OnFirstCommitFromPeer(FirstCommitFromPeerPayload payload);
}

public interface JsonPathSubscriber {
    void OnJsonpathChanged();
}

/// <summary>
/// AsContainerId takes the wanted ContainerType as an argument, so one ContainerIdLike value can
/// yield ids for different container kinds; GetCounter, GetList, GetMap, GetMovableList, GetText
/// and GetTree in ILoroDoc all accept a ContainerIdLike.
/// </summary>
public interface ContainerIdLike {
    ContainerId AsContainerId(ContainerType ty);
}
