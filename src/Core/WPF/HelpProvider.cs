/*
 * Shows compiled help through the Windows Forms Help class on behalf of the IHelpProvider
 * interface. It translates the interface's own navigator enum into the Windows Forms one through a
 * static lookup table.
 */
namespace ZENVAFEN.Core.WPF
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class HelpProvider : Interfaces.IHelpProvider
    {
        /// <summary>
        /// Filled once in the static constructor before first use and only read afterwards. Each of
        /// the seven entries maps a value to the Windows Forms member of the same name.
        /// </summary>
        private readonly static Dictionary<Interfaces.HelpNavigator, System.Windows.Forms.HelpNavigator> _helpNavigatorMap;

        static HelpProvider()
        {
            _helpNavigatorMap = new Dictionary<Interfaces.HelpNavigator, System.Windows.Forms.HelpNavigator>();
            _helpNavigatorMap[Interfaces.HelpNavigator.Topic] = System.Windows.Forms.HelpNavigator.Topic;
            _helpNavigatorMap[Interfaces.HelpNavigator.TableOfContents] = System.Windows.Forms.HelpNavigator.TableOfContents;
            _helpNavigatorMap[Interfaces.HelpNavigator.Index] = System.Windows.Forms.HelpNavigator.Index;
            _helpNavigatorMap[Interfaces.HelpNavigator.Find] = System.Windows.Forms.HelpNavigator.Find;
            _helpNavigatorMap[Interfaces.HelpNavigator.AssociateIndex] = System.Windows.Forms.HelpNavigator.AssociateIndex;
            _helpNavigatorMap[Interfaces.HelpNavigator.KeywordIndex] = System.Windows.Forms.HelpNavigator.KeywordIndex;
            _helpNavigatorMap[Interfaces.HelpNavigator.TopicId] = System.Windows.Forms.HelpNavigator.TopicId;
        }

        public void Show(string fileName)
        {
            // The null parent means no owning control is passed to the help viewer.
            Help.ShowHelp(null, fileName);
        }

        public void Show(string fileName, Interfaces.HelpNavigator helpNavigator, object parameter)
        {
            // The parameter passes through unchanged, and its meaning depends on the navigator,
            // for example a topic or a keyword. A navigator missing from the map makes the indexer
            // throw KeyNotFoundException.
            Help.ShowHelp(null, fileName, _helpNavigatorMap[helpNavigator], parameter);
        }
    }
}
