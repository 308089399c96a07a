namespace Crossfire
{
#if WINDOWS || XBOX
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            using (CrossfireGame game = new CrossfireGame())
            {
                game.Run();
            }
        }
    }
#endif
}
