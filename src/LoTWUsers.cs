/*
 * Answers whether a callsign is in a user list, but returns false for every input.
 */
using Newtonsoft.Json;

namespace ZalleDor
{
public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
        
    }
}
