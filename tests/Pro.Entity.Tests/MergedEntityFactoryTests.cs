using Pro.Common.ErrorReporting;
using Pro.Entity.Factory;
using Pro.Entity.Merged.Factory;
using Pro.Loro;

namespace Pro.Entity.Tests;

public class MergedEntityFactoryTests
{
    [Fact]
    public void A_shared_message_gets_its_device_record_under_the_same_uuid_and_reads_through_both()
    {
        var values = new ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        var documents = new DocumentFactory(values, values.Scheduler);
        using var shared = ((IDocFactory<IMessageDocumentDoc>)documents).CreateInstance(1);
        using var device = ((IDocFactory<IMessageLocalDocumentDoc>)documents).CreateInstance(1);
        var id = Guid.NewGuid();
        var message = values.Create<IMessage>();
        message.Uuid.Set(id);
        message.Title.Set("Welcome");
        shared.Messages.Add(message);

        using var merged = new MergedEntityFactory(values, new SilentErrorReporter(), values.Scheduler)
            .CreateMessageCollection(shared.Messages, device.Messages);

        var item = Assert.Single(merged.Items);
        Assert.Equal(id, item.Uuid.Value);
        Assert.Equal("Welcome", item.Title.Value);
        Assert.Equal(id, Assert.Single(device.Messages.Items).Uuid.Value);
        Assert.Same(device.Messages.Items[0].TokenValues, item.TokenValues);
    }

    /// <summary>Runs every scheduled change at once on the calling thread.</summary>
    private sealed class InlineScheduler : IEntityScheduler
    {
        public bool IsRunningAction { get; private set; }

        public T Invoke<T>(Func<T> toCall)
        {
            var outer = IsRunningAction;
            IsRunningAction = true;
            try { return toCall(); }
            finally { IsRunningAction = outer; }
        }

        public void Invoke(Action toCall) => Invoke(() => { toCall(); return 0; });

        public Task<T> InvokeAsync<T>(Func<T> toCall) => Task.FromResult(Invoke(toCall));

        public Task InvokeAsync(Action toCall) { Invoke(toCall); return Task.CompletedTask; }
    }

    private sealed class SilentErrorReporter : IErrorReporter
    {
        public void Error(Exception e, string message, params object[] args) { }
        public void Error(NativeError error) { }
        public void FatalError(NativeError error) { }
        public void Error(string message, params object[] args) { }
        public void FatalError(Exception e, string message, params object[] args) { }
        public void FatalError(string message, params object[] args) { }
    }
}
