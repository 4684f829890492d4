namespace Core.Mes.ClientFrameWork
{
    /// <summary>
    /// The remote contract of an application-server service: runs className.method(args) on the
    /// server; a failure there comes back in err with a null result.
    /// </summary>
    public interface IRemoteMethodHost
    {
        object ExecuteMethod(string className, string method, object[] args, out string err);
    }
}
