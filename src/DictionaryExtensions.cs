/*
 * Extension helpers for dictionaries: one builds a key=value log string, and the others look up a
 * key, falling back to a default and optionally logging an error on a miss.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class DictionaryExtensions {
    public static string GetLog(this IDictionary<string, string> dictionary) {
        // Pairs are joined as key=value with semicolons between them, so {a:1, b:2} gives a=1;b=2
        // in enumeration order.
        return string.Join(";", dictionary.Select(x => x.Key + "=" + x.Value).ToArray());
    }
    
	public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, TValue defaultValue, string error) {
		TValue value = defaultValue;
		if(!dict.TryGetValue(key, out value)) {
			// TryGetValue sets value to default(TValue) on a miss, so the caller's fallback has to
			// be restored here.
			value = defaultValue;
			// A null error means nothing is logged, and the shorter overloads pass null unless
			// they are given a message.
			if(error != null) {
				Debug.LogError(error);
			}
		}
		return value;
	}
    public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, TValue defaultValue) {
        return GetOrDefault(dict, key, defaultValue, null);
    }
    public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, string error) {
        return GetOrDefault(dict, key, default(TValue), error);
    }
    public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key) {
        return GetOrDefault(dict, key, default(TValue), null);
    }
}
