/*
 * Tests URL building for registration links and the API host, the navigation whitelist, and cookie
 * storage. Small stubs supply fixed flags, an app version and an activation key, so the generated
 * URLs are predictable. The cookie test uses a real SQLite file with the cookie table created, a
 * Db wrapper that runs each operation straight away, and a Migration stub that records every
 * MigrateBack call.
 */
using Pro.Common.FeatureFlag;
using Pro.Common.Versioning;
using Pro.Data.SQLite;
using Pro.Data.SQLite.Migration;
using Pro.Web.Cookies;
using Pro.Web.Services;

namespace Pro.Web.Tests;

public class WebServicesTests
{
  /// <summary>
  /// Only the flags passed in are enabled. There are no launch keys, and server-side flag changes
  /// are ignored.
  /// </summary>
  private sealed class Flags(params Flag[] enabled) : IFlagService
  {
    public IEnumerable<Flag> AllFlags => Enum.GetValues<Flag>();
    public IReadOnlyList<string> LaunchEnabledKeys => [];
    public bool IsFlagEnabled(Flag flag) => enabled.Contains(flag);
    public void SetServerSideFeatureFlagObservable(IObservable<IReadOnlyList<(string Key, bool Enabled)>> whenServerSideFlagsChange) { }
  }

  private sealed class Version_ : IVersionInfoProvider
  {
    public Version AppVersion => new(7, 1, 2);
    public string ShortDisplayAppVersion => "7.1.2";
    public string FullDisplayAppVersion => "7.1.2 (1)";
    public Version OSVersion => new(10, 0);
    public DateTime BuildDate => DateTime.MinValue;
    public DateTime InstallDate => DateTime.MinValue;
  }

  private sealed class Key : IActivationKeyProvider
  {
    public string ActivationKey => "ABC-123";
  }

  /// <summary>
  /// With no flags, the default host and API version apply.
  /// </summary>
  private static RegistrationWebResourceService Service(params Flag[] flags)
    => new(new ApiService(new Flags(flags)), new Version_(), new Key());

  [Fact]
  public void UpgradeToSubscriptionUrl_CarriesCheckoutCodeAndAppInformation()
  {
    // The activation key is the checkout code. The machine name is escaped with
    // Uri.EscapeDataString, so names with spaces still match.
    string url = Service().GetUpgradeToSubscription();

    Assert.Equal("https://api.melvovio.example/v1/pro/account/sign-in?path=legacy&checkout-code=ABC-123"
                 + $"&inapp=true&name={Uri.EscapeDataString(Environment.MachineName)}&appName=ProPresenter&appVersion=7.1.2", url);
  }

  [Fact]
  public void ApiHost_FollowsStagingAndVersionFlags()
  {
    var api = new ApiService(new Flags(Flag.UseApiStagingHost, Flag.ApiVersion10));

    // With both flags the host is the staging one with a v1.1 path; false leaves out the scheme.
    Assert.Equal("api-staging.melvovio.example/v1.1", api.GetTargetRedirectHost(false));
  }

  [Fact]
  public void PurchaseUrl_PathDependsOnOrigin()
  {
    var service = Service();

    // Trial adds path=trial, Inactive adds no query, and ActiveWithLegacy adds path=expired.
    Assert.Equal("https://api.melvovio.example/v1/pro/account/purchase?path=trial", service.GetPurchase(PurchaseOrigin.Trial));
    Assert.Equal("https://api.melvovio.example/v1/pro/account/purchase", service.GetPurchase(PurchaseOrigin.Inactive));
    Assert.Equal("https://api.melvovio.example/v1/pro/account/purchase?path=expired", service.GetPurchase(PurchaseOrigin.ActiveWithLegacy));
  }

  [Fact]
  public void KnowledgeBaseUrl_ThrowsForUnmappedState()
  {
    // The cast makes a state value that has no entry in the mapping.
    Assert.Throws<ArgumentOutOfRangeException>(() => Service().GetAccountsKnowledgeBase((AccountState)99));
  }

  [Fact]
  public void NavigationWhitelist_FolderPatternDoesNotAllowAPathThatOnlyStartsWithTheFolderName()
  {
    var whitelist = new NavigationWhitelistService();
    whitelist.AddWhitelistedUrl("myfavoritesite.example/news/*");

    Assert.True(whitelist.CheckIfUrlIsWhitelisted("https://myfavoritesite.example/news/today.html"));
    // "newsletter" begins with "news" but is not inside that folder, so the pattern has to end at
    // a path segment boundary.
    Assert.False(whitelist.CheckIfUrlIsWhitelisted("https://myfavoritesite.example/newsletter/signup.html"));
  }

  private sealed class Db(IDatabase database) : IDatabaseService
  {
    public IDatabase Database { get; } = database;
    /// <summary>
    /// Runs the action at once on the same database, so writes are visible to the next manager.
    /// </summary>
    public void PerformDatabaseOperationWithLogging(Action<IDatabase> action) => action(Database);
  }

  private sealed class Migration : ISqliteMigrationService
  {
    public List<MigrationTypes> Back { get; } = [];
    public void RegisterSource(IMigrationSource source) { }
    public void MigrateForward() { }
    /// <summary>
    /// Records each rollback so the test can count them.
    /// </summary>
    public void MigrateBack(MigrationTypes types) => Back.Add(types);
  }

  [Fact]
  public void Cookies_AreStoredAndReadBackByANewManager()
  {
    string path = Path.Combine(Path.GetTempPath(), $"cookies-{Guid.NewGuid():N}.db");
    using (var database = new Database(path, "Settings"))
    {
      database.Open();
      database.CreateOrUpdateTable(typeof(Pro.Data.Entities.Cookie));
      var migration = new Migration();
      var manager = new CookieManagerService(new Db(database), migration);
      var expires = new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc);

      // The name " session " is stored trimmed, and "SESSION" on the next line reaches the same
      // cookie, so its value becomes "two".
      manager.CreateOrUpdate(" session ", "one", "velrerelonline.com", expires);
      manager.CreateOrUpdate("SESSION", "two", "velrerelonline.com", expires);
      // Update never adds a cookie that is not stored yet.
      manager.Update("other", "x", "resi.io", expires);

      // Each of the three calls rolls back Cookies once, including the Update that added nothing.
      Assert.Equal([MigrationTypes.Cookies, MigrationTypes.Cookies, MigrationTypes.Cookies], migration.Back);

      // A new manager over the same database reloads the stored cookie, which shows it was
      // persisted.
      var reloaded = new CookieManagerService(new Db(database), migration);
      var cookie = Assert.Single(reloaded.Cookies);
      Assert.Equal(("session", "two", expires), (cookie.Name, cookie.Value, cookie.Expiration));
      // The stored cookie's domain is grouped under CookieSession.PCO, and the same instance comes
      // back.
      Assert.Same(cookie, reloaded.GetCookies(CookieSession.PCO).Single());
      Assert.Null(reloaded.GetCookie("resi.io", "other"));
    }
    // Pooled SQLite connections keep the file open; clearing the pools lets File.Delete succeed.
    Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
    File.Delete(path);
  }
}
