/*
 * Empty component type; the tests expect a BTPay click to place one under the root.
 */
using FairyGUI;

public class VPurchase : GComponent
{
}
