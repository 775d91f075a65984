/*
 * Four internal port kinds: PAVEMENT, DECK, DECKEXTRA and OTHER.
 */
namespace BuildingApp.Structure.AM
{
    internal enum PortType { PAVEMENT, DECK, DECKEXTRA, OTHER }
}
