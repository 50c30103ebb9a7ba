namespace Core {
    public interface IPurchaseHandler {
        void SetUserId(long userId);
    }

    public interface IItemHandler {
        void SetUserId(long userId);
    }
}
