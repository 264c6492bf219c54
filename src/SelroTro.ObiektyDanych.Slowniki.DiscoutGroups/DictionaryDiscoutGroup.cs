/*
 * Entry point to the stored discount-tree positions. One method builds a handler on a new
 * SimpleConnectionHandler; the other only asks the handler it is given for all units, so any
 * implementation can be passed in.
 */
using System.Collections.Generic;
using SelroTro.MotoDB.Slowniki.GrupyRabatowe;
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.Ogolne.Slowniki.Abstract;
using SelroTro.Ogolne.Slowniki.Models;

namespace SelroTro.ObiektyDanych.Slowniki.DiscoutGroups
{
    /// <summary>Access to the stored positions of the price-shaping discount tree.</summary>
    public static class DictionaryDiscoutGroup
    {
        public static IDictionaryDiscoutGroupHandler GetDictionaryGroupBasicHandler()
        {
            return new DictionaryDiscoutGroupHandler(new SimpleConnectionHandler());
        }

        public static IEnumerable<DiscoutGroupsUnit> GetDiscoutGroupsUnit(IDictionaryDiscoutGroupHandler handler)
        {
            return handler.GetAll();
        }
    }
}
