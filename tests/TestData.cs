namespace DalroRex.Tests
{
    /// <summary>
    /// Paths of the committed test images, copied beside the test assembly.
    /// </summary>
    internal static class TestData
    {
        public static string Path(string name)
        {
            return System.IO.Path.Combine(System.AppContext.BaseDirectory, "data", name);
        }
    }
}
