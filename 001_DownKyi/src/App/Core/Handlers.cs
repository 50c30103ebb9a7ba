namespace Core {
    public interface IPurchaseHandler {
        void jp(long userId);
    }

    public interface IItemHandler {
        void ye(long userId);
    }
}
