namespace Pro.Common.OAuth {
    // A client of a web service the user signs in to.
    public interface IConsumer {
        bool IsAuthorized { get; }

        void Deauthorize();
    }
}
