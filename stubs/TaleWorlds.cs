// Stand-in for the host game, Mount & Blade II: Bannerlord, which can't be had here.
namespace TaleWorlds.Core
{
    public class Game
    {
        public object GameType { get; set; }
    }

    public interface IGameStarter
    {
        void AddModel(object model);
    }
}

namespace TaleWorlds.MountAndBlade
{
    using TaleWorlds.Core;

    public class MBSubModuleBase
    {
        protected virtual void OnGameStart(Game game, IGameStarter gameStarter)
        {
        }
    }
}

namespace TaleWorlds.CampaignSystem
{
    public class Campaign { }
    public class Hero { }
    public class Town { }
    public class PartyBase { }
    public class StatExplainer { }

    namespace CharacterDevelopment { }
    namespace Roster { }
    namespace Actions { }
    namespace LogEntries { }
    namespace SandBox.CampaignBehaviors { }

    namespace SandBox.GameComponents
    {
        public class DefaultTournamentModel
        {
            public virtual int GetRenownReward(Hero winner, Town town)
            {
                return 3;
            }
        }
    }

    namespace SandBox.GameComponents.Map
    {
        public class DefaultBattleRewardModel
        {
            public virtual float CalculateRenownGain(PartyBase party, float renownValueOfBattle, float contributionShare, StatExplainer explanation = null)
            {
                return renownValueOfBattle * contributionShare;
            }
        }
    }
}

namespace TaleWorlds.ObjectSystem { }
namespace TaleWorlds.ModuleManager { }
namespace Helpers { }
