/*
 * Defines the program's WPF Application subclass, which adds only an empty constructor.
 */
namespace MCUMotorStudio {
    
    
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
        
        public App() {
        }
    }
}
