/*
 * Holds a studio's name, ID and game list, and turns a list of studios, or one studio's games,
 * into arrays of display names for a picker. Each array can start with a "-" entry. Every later
 * name gets one more trailing space than the name before it, so equal names still come out as
 * distinct strings.
 */
using System.Collections.Generic;

namespace GameAnalyticsSDK
{
    public class Studio
    {
        public Studio(string name, string id, List<Game> games)
        {
            this.Name = name;
            this.ID = id;
            this.Games = games;
        }

        public string Name { get; private set; }

        public string ID { get; private set; }

        public List<Game> Games { get; private set; }

        /// <summary>
        /// With addFirstEmpty, index 0 holds "-" and studio n sits at n+1, so names "A", "A", "B"
        /// give "-", "A", "A ", "B  ". A null list gives only "-" whatever addFirstEmpty is.
        /// </summary>
        public static string[] GetStudioNames(List<Studio> studios, bool addFirstEmpty = true)
        {
            if(studios == null)
            {
                return new string[]{ "-" };
            }

            if (addFirstEmpty)
            {
                string[] studioNames = new string[studios.Count + 1];
                studioNames[0] = "-";
                string toAdd = string.Empty;
                for (int n = 0; n < studios.Count; ++n)
                {
                    studioNames[n+1] = studios[n].Name + toAdd;
                    toAdd += " ";
                }

                return studioNames;
            }
            else
            {
                string[] studioNames = new string[studios.Count];
                string toAdd = string.Empty;
                for (int n = 0; n < studios.Count; ++n)
                {
                    studioNames[n] = studios[n].Name + toAdd;
                    toAdd += " ";
                }

                return studioNames;
            }
        }

        public static string[] GetGameNames(int index, List<Studio> studios)
        {
            // index must be a valid position in studios. A null list or a null game list gives
            // only "-". Otherwise "-" is always first, followed by the padded game names.
            if(studios == null || studios[index].Games == null)
            {
                return new string[]{"-"};
            }

            string[] gameNames = new string[studios[index].Games.Count + 1];
            gameNames[0] = "-";
            string toAdd = string.Empty;
            for (int n = 0; n < studios[index].Games.Count; ++n)
            {
                gameNames[n+1] = studios[index].Games[n].Name + toAdd;
                toAdd += " ";
            }

            return gameNames;
        }
    }
}
