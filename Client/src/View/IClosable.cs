namespace Client.View
{
    /// <summary>
    /// A window that a view model can close without knowing its type; views pass themselves as
    /// the parameter of their save, cancel and login commands.
    /// </summary>
    public interface IClosable
    {
        void Close();
    }
}
