/*
 * Registers a diamond label inside a panel with a BTPay button, plus a gold label, with
 * GoldAndDiamondHelper, refreshes them, clicks pay, then prints both labels and the root's first
 * child.
 */
using FairyGUI;

GComponent panel = new GComponent();
GTextField diamond = new GTextField();
GObject pay = new GObject { name = "BTPay" };
panel.AddChild(diamond);
panel.AddChild(pay);
GTextField gold = new GTextField();
GoldAndDiamondHelper helper = new GoldAndDiamondHelper();
helper.AddGoldText(gold);
helper.AddDiamondText(diamond);
helper.RefreshAll();
pay.onClick.Call();
System.Console.WriteLine(gold.text + " gold, " + diamond.text + " diamonds, view " + GRoot.inst.children[0]);
