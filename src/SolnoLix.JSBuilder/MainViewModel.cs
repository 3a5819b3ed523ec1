/*
 * Loads the task configuration from config.xml once, when constructed.
 */
namespace SolnoLix.JSBuilder
{
    public class MainViewModel
    {
        public Config Config { get; set; }

        public MainViewModel()
        {
            Config = Config.LoadFromXml();
        }
    }
}
