/*
 * Drives each button of the game through a started Stage and checks the scene it loads, the text
 * it shows and the stats it leaves behind. Each test begins from the starting values that
 * Stage.Started gives: 100 for tili, jieer and xueliang, and 0 for the rest. It then sets a case
 * through Scence fields or Stage.SetStat. Frame is called before a press whenever the scripts must
 * pick up a value set directly. The test then checks the outcome through Holds, Shown, Refuses,
 * Buys and Uses.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static scence;

/// <summary>
/// The places, the inventory and every action of the game, each through its buttons as the example
/// presses them.
/// </summary>
public class JobTests
{
    [Fact]
    public void EachPlaceButtonLoadsItsScene()
    {
        var stage = Stage.Started();
        // Each key is a button name and each value is the scene that pressing it must load. All
        // the buttons are pressed on one stage, so a press can't depend on what an earlier press
        // loaded.
        var scenes = new Dictionary<string, string>
        {
            ["change"] = "scence", ["change2"] = "game背包1", ["changebeibao"] = "game背包", ["changecanguan"] = "game餐馆",
            ["changechezhan"] = "game车站", ["changeduchang"] = "game赌博", ["changegame"] = "game", ["changegongdi"] = "game工地",
            ["changegons"] = "game公司", ["changegoumai"] = "game购买", ["changejiedao"] = "game街道", ["changelajitong"] = "game垃圾桶",
            ["changeluren"] = "game路人", ["changequanji"] = "game拳击馆", ["changeshangdian"] = "game商店", ["changeshudian"] = "game书店",
            ["changewaicu"] = "game外出", ["changexiux"] = "game休息", ["changexuexi"] = "game学习", ["changeyewai"] = "game野外",
            ["changeyiyuan"] = "game医院", ["changezanzhu"] = "zanzhu", ["changezujue"] = "game主角", ["kaishiyoux"] = "开始游戏",
        };
        foreach (var (name, scene) in scenes)
        {
            stage.Press(name);
            Assert.Equal(scene, SceneManager.loadedScene);
        }
    }

    [Fact]
    public void InventoryShowsEveryCountEachFrame()
    {
        var stage = Stage.Started();
        // The loop starts at index 5 so the first five keys keep their start values. Multiplying
        // by 11 gives each count a distinct value, such as 66 at index 6, so a text showing a
        // neighbouring field's value fails.
        for (var i = 5; i < Stage.keys.Length; i++)
        {
            Stage.SetStat(Stage.keys[i], i * 11);
        }
        // Without this frame the texts would still show the values from before the counts were
        // set.
        stage.Frame();
        foreach (var name in new[] { "beibao1", "beibao2", "ji", "xuex" })
        {
            foreach (var field in changjing.TextFields(stage.scripts[name].GetType()))
            {
                // Turns a text field's name into its stat key, so "wuliText1" becomes "wuli".
                // Text1 is removed before Text; the other order would leave a stray 1. A field
                // spelled with yuwen maps to the key yuewen.
                var key = field.Name.Replace("Text1", "").Replace("Text", "").Replace("yuwen", "yuewen");
                Assert.Equal(Stage.Stat(key).ToString(), ((Text)field.GetValue(stage.scripts[name])).text);
            }
        }
    }

    [Fact]
    public void BuildingSitePaysForStaminaAndHunger()
    {
        var stage = Stage.Started();
        stage.Press("banzuan");
        // From 100 stamina, 100 hunger and 0 savings, one press leaves 90, 95 and 100, as the
        // shown text states.
        Assert.Equal("\n体力-10 饥饿-5 存款+100", Stage.Shown(stage, "banzuan"));
        Stage.Holds("tili", 90);
        Stage.Holds("jieer", 95);
        Stage.Holds("cunkuan", 100);
        // With hunger at 0 the same press must be refused.
        Scence.jieer02 = 0;
        Stage.Refuses(stage, "banzuan", "体力或饥饿不足");
    }

    [Fact]
    public void CompanyHiresAndPaysOnlyWithKnowledge()
    {
        var stage = Stage.Started();
        // With no knowledge, both hiring and working are refused. The refusal for working keeps
        // its leading newline.
        Stage.Refuses(stage, "yingp", "学识不足");
        Stage.Refuses(stage, "gongzuo", "\n没被聘用");
        // Fifty knowledge is enough for hiring to succeed.
        Scence.xues02 = 50;
        stage.Press("yingp");
        Assert.Equal("应聘成功", Stage.Shown(stage, "yingp"));
        stage.Press("gongzuo");
        Stage.Holds("tili", 90);
        Stage.Holds("jieer", 95);
        // A shift has the same costs as the building site but pays 300 instead of 100.
        Stage.Holds("cunkuan", 300);
        Scence.tili02 = 0;
        Stage.Refuses(stage, "gongzuo", "\n体力或饥饿不足");
    }

    [Theory]
    [InlineData("lajitong", 98, 99)]
    [InlineData("qiangjie", 90, 95)]
    [InlineData("tansuo", 90, 95)]
    public void BinRobberyAndWildCostStaminaAndHungerThenRoll(string name, int tili, int jieer)
    {
        var stage = Stage.Started();
        stage.Press(name);
        Stage.Holds("tili", tili);
        Stage.Holds("jieer", jieer);
        // The outcome is random, so only its shape is checked: exactly one newline in the shown
        // text.
        Assert.Equal(2, Stage.Shown(stage, name).Split('\n').Length);
        Scence.jieer02 = 0;
        Stage.Refuses(stage, name, "体力或饥饿不足");
    }

    [Fact]
    public void RestRestoresStaminaForHunger()
    {
        var stage = Stage.Started();
        // Stamina is set to 30 and a frame is run so the rest script sees it. Resting refills
        // stamina to 100 and costs 20 hunger.
        Scence.tili02 = 30;
        stage.Frame();
        stage.Press("xiux");
        Stage.Holds("tili", 100);
        Stage.Holds("jieer", 80);
        Assert.Equal("休息好了", Stage.Shown(stage, "xiux"));
        Assert.False(((xiux)stage.scripts["xiux"]).xiaohuiText);
    }

    [Fact]
    public void BookshopSellsEachBookAtItsPrice()
    {
        var stage = Stage.Started();
        foreach (var name in new[] { "wuli", "shuxue", "yingyu", "yuewen", "huaxue", "shengwu" })
        {
            // For every book the button name and the stat key are the same, and each costs 98.
            Stage.Buys(stage, name, name, 98);
        }
        // bianc is the one book at a different price, 198.
        Stage.Buys(stage, "bianc", "bianc", 198);
    }

    [Fact]
    public void StudyUsesABookForKnowledge()
    {
        var stage = Stage.Started();
        foreach (var book in new[] { "wuli", "shuxue", "yingyu", "yuewen", "huaxue", "shengwu" })
        {
            // Each study button is "xue" plus the book's key and gives 1 knowledge, while bianc
            // gives 3. The refusal text is expected when the book isn't held.
            Stage.Uses(stage, "xue" + book, book, "xues", 1, "未有此书");
        }
        Stage.Uses(stage, "xuebianc", "bianc", "xues", 3, "未有此书");
    }

    [Fact]
    public void ShopAndRestaurantSellAtTheirPrices()
    {
        var stage = Stage.Started();
        Stage.Buys(stage, "goumaimianbao", "mianbao", 4);
        Stage.Buys(stage, "goumainiunai", "niunai", 2);
        Stage.Buys(stage, "goumaikaochang", "kaochang", 2);
        Stage.Buys(stage, "goumaihanbao", "hanbao", 8);
        // Here the button name and the stat key differ: yuxiangrous buys into xuexiangrous.
        Stage.Buys(stage, "yuxiangrous", "xuexiangrous", 15);
        Stage.Buys(stage, "hongshaorou", "hongshaorou", 20);
        Stage.Buys(stage, "tangcupaigu", "tangcupaigu", 20);
        Stage.Buys(stage, "qingzhenyu", "qingzhenyu", 30);
    }

    [Fact]
    public void EatingUsesAnItemForHunger()
    {
        var stage = Stage.Started();
        // The button name shiyon1 is spelled as the game has it. Each line gives the hunger that
        // one item restores.
        Stage.Uses(stage, "shiyon1", "mianbao", "jieer", 2, "未有此物品");
        Stage.Uses(stage, "shiyong2", "niunai", "jieer", 1, "未有此物品");
        Stage.Uses(stage, "shiyong3", "kaochang", "jieer", 1, "未有此物品");
        Stage.Uses(stage, "shiyong4", "hanbao", "jieer", 4, "未有此物品");
        Stage.Uses(stage, "shiyong6", "xuexiangrous", "jieer", 7, "未有此物品");
        Stage.Uses(stage, "shiyong7", "hongshaorou", "jieer", 10, "未有此物品");
        Stage.Uses(stage, "shiyong8", "tangcupaigu", "jieer", 10, "未有此物品");
        Stage.Uses(stage, "shiyong9", "qingzhenyu", "jieer", 15, "未有此物品");
    }

    [Fact]
    public void HospitalTreatsAndSellsBandages()
    {
        var stage = Stage.Started();
        // Health 30 and savings of exactly 800, the treatment's price, so a treatment refills
        // health to 100 and leaves 0. At 799 it is refused.
        Scence.xueliang02 = 30;
        Scence.cunkuan02 = 800;
        stage.Frame();
        stage.Press("zhiliao");
        Stage.Holds("xueliang", 100);
        Stage.Holds("cunkuan", 0);
        Scence.cunkuan02 = 799;
        Stage.Refuses(stage, "zhiliao", "存款不足");
        // A bandage costs 200 and restores 10 health.
        Stage.Buys(stage, "goumaibongdai", "bongdai", 200);
        Stage.Uses(stage, "shiyong13", "bongdai", "xueliang", 10, "未有此物品");
    }

    [Theory]
    [InlineData("caipiao1", 500, "shiyong11", "100000", "1000")]
    [InlineData("caipiao2", 1000, "shiyong12", "500000", "2000")]
    public void LotteryTicketIsBoughtThenScratched(string name, int price, string scratch, string top, string small)
    {
        var stage = Stage.Started();
        // This overload passes the refusal text that lottery purchases show.
        Stage.Buys(stage, name, name, price, "存款不够");
        // Savings are zeroed so that after scratching they equal the prize exactly.
        Scence.cunkuan02 = 0;
        stage.Press(scratch);
        Stage.Holds(name, 0);
        // Maps each of the three possible shown texts to its prize. The indexer throws on any
        // other text, so an unexpected message also fails.
        var prizes = new Dictionary<string, int> { ["中奖" + top] = int.Parse(top), ["中奖" + small] = int.Parse(small), ["未中奖"] = 0 };
        Assert.Equal(prizes[Stage.Shown(stage, scratch)], Scence.cunkuan02);
        Stage.Refuses(stage, scratch, "未有此物品");
    }

    [Fact]
    public void MarketFareSpecialtyAndSales()
    {
        var stage = Stage.Started();
        // The fare is 200. At 199 the press is refused and no scene loads; at 200 it leaves 0 and
        // loads the market scene.
        Scence.cunkuan02 = 199;
        Stage.Refuses(stage, "shiji", "存款不足");
        Assert.Null(SceneManager.loadedScene);
        Scence.cunkuan02 = 200;
        stage.Frame();
        stage.Press("shiji");
        Stage.Holds("cunkuan", 0);
        Assert.Equal("市集", SceneManager.loadedScene);
        Stage.Buys(stage, "techan", "techan", 500);
        // Each sale button with the stat it sells and the amount paid. Specialty bought at 500
        // sells for 650.
        foreach (var (name, key, price) in new[] { ("chushou1", "techan", 650), ("chushou2", "yeguo", 50), ("chushou3", "feiping", 1) })
        {
            // With exactly one item and 0 savings, a sale leaves 0 items and savings equal to the
            // price, and a second sale is refused.
            Stage.SetStat(key, 1);
            Scence.cunkuan02 = 0;
            stage.Frame();
            stage.Press(name);
            Stage.Holds(key, 0);
            Stage.Holds("cunkuan", price);
            Stage.Refuses(stage, name, "物品不足");
        }
    }

    [Fact]
    public void ItemsWithNoUseSaySo()
    {
        var stage = Stage.Started();
        // Holding the item gives one refusal text, and not holding it gives another.
        foreach (var (name, key) in new[] { ("shiyong5", "techan"), ("shiyong10", "feiping"), ("shiyong14", "yeguo") })
        {
            Stage.SetStat(key, 1);
            Stage.Refuses(stage, name, "无法使用");
            Stage.SetStat(key, 0);
            Stage.Refuses(stage, name, "未有此物品");
        }
    }
}
