/*
 * Holds one donut's name, style, availability flag and the Id that lookups match on.
 */
using System;
using DonutsRUs;
using DonutsRUs.Models;

namespace DonutsRUs.Models
{
    public class Donut
    {
        public string Name { get; set; }
        public String Style { get; set; }
        public bool IsAvailable { get; set; }
        public int Id { get; set; }
    }
}
