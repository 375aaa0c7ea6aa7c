/*
 * Serves donut data from a fixed in-memory list of ten donuts built in each repository's
 * constructor, answering lookups with LINQ queries or List.Find. Nothing in this class changes the
 * list after construction. The style list is separate hard-coded data and includes Long and Wimpy,
 * which no donut in the list has.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DonutsRUs;
using DonutsRUs.Models;

namespace DonutsRUs.Models
{
    public class DonutRepository
    {
        readonly List<Donut> list;

        public DonutRepository()
        {
            list = new List<Donut>() 
            { 
                new Donut {Id = 1, Name="Glazed Donut", IsAvailable = true, Style = "Round"},
                new Donut {Id = 2, Name="Chocolate Donuthole", IsAvailable = true, Style = "Hole"},
                new Donut {Id = 3, Name="Chocolate Donut Hat", IsAvailable = false, Style = "Wearable"},
                new Donut {Id = 4, Name="Christmas Donut", IsAvailable = true, Style = "Round"},
                new Donut {Id = 5, Name="Blue Monster", IsAvailable = true, Style = "Giant"},
                new Donut {Id = 6, Name="Chocolate Monster", IsAvailable = true, Style = "Giant"},
                new Donut {Id = 7, Name="Glazed Donut Soda", IsAvailable = true, Style = "Liquid"},
                new Donut {Id = 8, Name="Pumpkin Donuthole", IsAvailable = true, Style = "Hole"},
                new Donut {Id = 9, Name="Mouse Donut", IsAvailable = true, Style = "Hole"},
                new Donut {Id = 10, Name="Donut Headband", IsAvailable = false, Style = "Wearable"},
            };
        }

        public List<Donut> GetDonuts()
        {
            var donuts = from d in list
                         orderby d.Name
                         select d;

            return donuts.ToList();

             
        }

        /// <summary>
        /// Matching uses string ==, so it is exact and case-sensitive: "round" returns an empty
        /// list, not the two Round donuts. Results are sorted by Name.
        /// </summary>
        public List<Donut> GetDonuts(string style)
        {
            var donuts = from d in list
                         where d.Style == style
                         orderby d.Name
                         select d;
                             
            return donuts.ToList();


        }

        public Donut GetDonut(int id)
        {
            // Returns null when no donut has the id, as with GetDonut(11).
            return list.Find(x => x.Id == id);
        }


        public List<string> GetDonutStyles()
        {
            var styles = new List<String>();
            styles.Add("Round");
            styles.Add("Hole");
            styles.Add("Wearable");
            styles.Add("Giant");
            styles.Add("Liquid");
            styles.Add("Long");
            styles.Add("Wimpy");
            // Sorting gives Giant, Hole, Liquid, Long, Round, Wearable, Wimpy. A new list is built
            // on every call.
            styles.Sort();
            return styles;
        }

    }
}
