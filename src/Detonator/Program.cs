namespace Detonator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            using (BrivoLor game = new BrivoLor())
            {
                game.Run();
            }
        }
    }
}
