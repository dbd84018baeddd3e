/*
 * Maps each entry number from 1396 to 1731 to its own static accessor on the partial StringTable
 * class. Every accessor follows the same path: it reads the entry's slot in the shared
 * StringTable.Cache, and only when that slot is null calls StringTable.DecodeAndCache with the
 * entry number and two further numbers, then returns the string it got. The Cache slots are the
 * only state these methods touch, and the methods never call one another, so they can be called in
 * any order. Across all 336 calls, each call's second argument equals the previous call's second
 * plus third arguments, starting at 26545 and ending at 31871 plus 19, which is 31890.
 */
namespace Localization
{
	internal partial class StringTable
	{
		/// <summary>
		/// Returns entry 1396, the first entry in this run. Every accessor below repeats the same
		/// read, check and decode steps with its own three numbers, so any change to that pattern
		/// has to be made in each of them.
		/// </summary>
		public static string GetString1396()
		{
			// Reads the slot for entry 1396 first, so DecodeAndCache runs only while that slot is
			// null. Any non-null string already there, including one stored by an earlier call, is
			// returned as it is.
			var text = StringTable.Cache[1396];
			// The test is against null alone, so the decode step is skipped as soon as the slot
			// holds any string at all.
			if (text == null)
			{
				// The first argument matches the slot read above and the method's own number; if
				// they differed, the method would check one slot and hand a different number on.
				// The second and third arguments chain from call to call: 26545 plus 12 gives
				// 26557, the second argument of GetString1397. This chain holds down to
				// GetString1731, so changing one third argument would also mean shifting every
				// later second argument.
				text = StringTable.DecodeAndCache(1396, 26545, 12);
			}
			// The caller gets either the string that was already in the slot or the value
			// DecodeAndCache returned; nothing is copied or altered here.
			return text;
		}

		public static string GetString1397()
		{
			var text = StringTable.Cache[1397];
			if (text == null)
			{
				// 26557 plus 13 gives 26570, which GetString1398 passes as its second argument.
				text = StringTable.DecodeAndCache(1397, 26557, 13);
			}
			return text;
		}

		public static string GetString1398()
		{
			var text = StringTable.Cache[1398];
			if (text == null)
			{
				// 26570 plus 12 gives 26582, which GetString1399 passes.
				text = StringTable.DecodeAndCache(1398, 26570, 12);
			}
			return text;
		}

		public static string GetString1399()
		{
			var text = StringTable.Cache[1399];
			if (text == null)
			{
				// 26582 plus 10 gives 26592, which GetString1400 passes.
				text = StringTable.DecodeAndCache(1399, 26582, 10);
			}
			return text;
		}

		public static string GetString1400()
		{
			var text = StringTable.Cache[1400];
			if (text == null)
			{
				// 26592 plus 16 gives 26608, which GetString1401 passes.
				text = StringTable.DecodeAndCache(1400, 26592, 16);
			}
			return text;
		}

		public static string GetString1401()
		{
			var text = StringTable.Cache[1401];
			if (text == null)
			{
				// 26608 plus 21 gives 26629, which GetString1402 passes.
				text = StringTable.DecodeAndCache(1401, 26608, 21);
			}
			return text;
		}

		public static string GetString1402()
		{
			var text = StringTable.Cache[1402];
			if (text == null)
			{
				// 26629 plus 27 gives 26656, which GetString1403 passes.
				text = StringTable.DecodeAndCache(1402, 26629, 27);
			}
			return text;
		}

		public static string GetString1403()
		{
			var text = StringTable.Cache[1403];
			if (text == null)
			{
				// 26656 plus 31 gives 26687, which GetString1404 passes.
				text = StringTable.DecodeAndCache(1403, 26656, 31);
			}
			return text;
		}

		public static string GetString1404()
		{
			var text = StringTable.Cache[1404];
			if (text == null)
			{
				// 26687 plus 20 gives 26707, which GetString1405 passes.
				text = StringTable.DecodeAndCache(1404, 26687, 20);
			}
			return text;
		}

		public static string GetString1405()
		{
			var text = StringTable.Cache[1405];
			if (text == null)
			{
				// 26707 plus 27 gives 26734, which GetString1406 passes.
				text = StringTable.DecodeAndCache(1405, 26707, 27);
			}
			return text;
		}

		public static string GetString1406()
		{
			var text = StringTable.Cache[1406];
			if (text == null)
			{
				// 26734 plus 31 gives 26765, which GetString1407 passes.
				text = StringTable.DecodeAndCache(1406, 26734, 31);
			}
			return text;
		}

		public static string GetString1407()
		{
			var text = StringTable.Cache[1407];
			if (text == null)
			{
				// 26765 plus 24 gives 26789, which GetString1408 passes.
				text = StringTable.DecodeAndCache(1407, 26765, 24);
			}
			return text;
		}

		public static string GetString1408()
		{
			var text = StringTable.Cache[1408];
			if (text == null)
			{
				// 26789 plus 18 gives 26807, which GetString1409 passes.
				text = StringTable.DecodeAndCache(1408, 26789, 18);
			}
			return text;
		}

		public static string GetString1409()
		{
			var text = StringTable.Cache[1409];
			if (text == null)
			{
				// 26807 plus 20 gives 26827, which GetString1410 passes.
				text = StringTable.DecodeAndCache(1409, 26807, 20);
			}
			return text;
		}

		public static string GetString1410()
		{
			var text = StringTable.Cache[1410];
			if (text == null)
			{
				// 26827 plus 18 gives 26845, which GetString1411 passes.
				text = StringTable.DecodeAndCache(1410, 26827, 18);
			}
			return text;
		}

		public static string GetString1411()
		{
			var text = StringTable.Cache[1411];
			if (text == null)
			{
				// 26845 plus 14 gives 26859, which GetString1412 passes.
				text = StringTable.DecodeAndCache(1411, 26845, 14);
			}
			return text;
		}

		public static string GetString1412()
		{
			var text = StringTable.Cache[1412];
			if (text == null)
			{
				// The third argument here is 2, one of the smallest in this class, yet the chain
				// still holds: 26859 plus 2 gives 26861, which GetString1413 passes.
				text = StringTable.DecodeAndCache(1412, 26859, 2);
			}
			return text;
		}

		public static string GetString1413()
		{
			var text = StringTable.Cache[1413];
			if (text == null)
			{
				// 26861 plus 9 gives 26870, which GetString1414 passes.
				text = StringTable.DecodeAndCache(1413, 26861, 9);
			}
			return text;
		}

		public static string GetString1414()
		{
			var text = StringTable.Cache[1414];
			if (text == null)
			{
				// 26870 plus 12 gives 26882, which GetString1415 passes.
				text = StringTable.DecodeAndCache(1414, 26870, 12);
			}
			return text;
		}

		public static string GetString1415()
		{
			var text = StringTable.Cache[1415];
			if (text == null)
			{
				// 26882 plus 23 gives 26905, which GetString1416 passes.
				text = StringTable.DecodeAndCache(1415, 26882, 23);
			}
			return text;
		}

		public static string GetString1416()
		{
			var text = StringTable.Cache[1416];
			if (text == null)
			{
				// 26905 plus 15 gives 26920, which GetString1417 passes.
				text = StringTable.DecodeAndCache(1416, 26905, 15);
			}
			return text;
		}

		public static string GetString1417()
		{
			var text = StringTable.Cache[1417];
			if (text == null)
			{
				// A larger third argument of 43 moves the chain further: 26920 plus 43 gives
				// 26963, which GetString1418 passes.
				text = StringTable.DecodeAndCache(1417, 26920, 43);
			}
			return text;
		}

		public static string GetString1418()
		{
			var text = StringTable.Cache[1418];
			if (text == null)
			{
				// 26963 plus 21 gives 26984, which GetString1419 passes.
				text = StringTable.DecodeAndCache(1418, 26963, 21);
			}
			return text;
		}

		public static string GetString1419()
		{
			var text = StringTable.Cache[1419];
			if (text == null)
			{
				// 93 is the largest third argument in this class: 26984 plus 93 gives 27077, which
				// GetString1420 passes.
				text = StringTable.DecodeAndCache(1419, 26984, 93);
			}
			return text;
		}

		public static string GetString1420()
		{
			var text = StringTable.Cache[1420];
			if (text == null)
			{
				// 27077 plus 20 gives 27097, which GetString1421 passes.
				text = StringTable.DecodeAndCache(1420, 27077, 20);
			}
			return text;
		}

		public static string GetString1421()
		{
			var text = StringTable.Cache[1421];
			if (text == null)
			{
				// 27097 plus 17 gives 27114, which GetString1422 passes.
				text = StringTable.DecodeAndCache(1421, 27097, 17);
			}
			return text;
		}

		public static string GetString1422()
		{
			var text = StringTable.Cache[1422];
			if (text == null)
			{
				// 27114 plus 8 gives 27122, which GetString1423 passes.
				text = StringTable.DecodeAndCache(1422, 27114, 8);
			}
			return text;
		}

		public static string GetString1423()
		{
			var text = StringTable.Cache[1423];
			if (text == null)
			{
				// 27122 plus 12 gives 27134, which GetString1424 passes.
				text = StringTable.DecodeAndCache(1423, 27122, 12);
			}
			return text;
		}

		public static string GetString1424()
		{
			var text = StringTable.Cache[1424];
			if (text == null)
			{
				// 27134 plus 3 gives 27137, which GetString1425 passes.
				text = StringTable.DecodeAndCache(1424, 27134, 3);
			}
			return text;
		}

		public static string GetString1425()
		{
			var text = StringTable.Cache[1425];
			if (text == null)
			{
				// 27137 plus 35 gives 27172, which GetString1426 passes.
				text = StringTable.DecodeAndCache(1425, 27137, 35);
			}
			return text;
		}

		public static string GetString1426()
		{
			var text = StringTable.Cache[1426];
			if (text == null)
			{
				// The third argument of 78 is the second largest here: 27172 plus 78 gives 27250,
				// which GetString1427 passes.
				text = StringTable.DecodeAndCache(1426, 27172, 78);
			}
			return text;
		}

		public static string GetString1427()
		{
			var text = StringTable.Cache[1427];
			if (text == null)
			{
				// 27250 plus 18 gives 27268, which GetString1428 passes.
				text = StringTable.DecodeAndCache(1427, 27250, 18);
			}
			return text;
		}

		public static string GetString1428()
		{
			var text = StringTable.Cache[1428];
			if (text == null)
			{
				// 27268 plus 15 gives 27283, which GetString1429 passes.
				text = StringTable.DecodeAndCache(1428, 27268, 15);
			}
			return text;
		}

		public static string GetString1429()
		{
			var text = StringTable.Cache[1429];
			if (text == null)
			{
				// 27283 plus 6 gives 27289, which GetString1430 passes.
				text = StringTable.DecodeAndCache(1429, 27283, 6);
			}
			return text;
		}

		public static string GetString1430()
		{
			var text = StringTable.Cache[1430];
			if (text == null)
			{
				// 27289 plus 15 gives 27304, which GetString1431 passes.
				text = StringTable.DecodeAndCache(1430, 27289, 15);
			}
			return text;
		}

		public static string GetString1431()
		{
			var text = StringTable.Cache[1431];
			if (text == null)
			{
				// 27304 plus 12 gives 27316, which GetString1432 passes.
				text = StringTable.DecodeAndCache(1431, 27304, 12);
			}
			return text;
		}

		public static string GetString1432()
		{
			var text = StringTable.Cache[1432];
			if (text == null)
			{
				// 27316 plus 8 gives 27324, which GetString1433 passes.
				text = StringTable.DecodeAndCache(1432, 27316, 8);
			}
			return text;
		}

		public static string GetString1433()
		{
			var text = StringTable.Cache[1433];
			if (text == null)
			{
				// 27324 plus 4 gives 27328, which GetString1434 passes.
				text = StringTable.DecodeAndCache(1433, 27324, 4);
			}
			return text;
		}

		public static string GetString1434()
		{
			var text = StringTable.Cache[1434];
			if (text == null)
			{
				// 27328 plus 8 gives 27336, which GetString1435 passes.
				text = StringTable.DecodeAndCache(1434, 27328, 8);
			}
			return text;
		}

		public static string GetString1435()
		{
			var text = StringTable.Cache[1435];
			if (text == null)
			{
				// 27336 plus 10 gives 27346, which GetString1436 passes.
				text = StringTable.DecodeAndCache(1435, 27336, 10);
			}
			return text;
		}

		public static string GetString1436()
		{
			var text = StringTable.Cache[1436];
			if (text == null)
			{
				// 27346 plus 9 gives 27355, which GetString1437 passes.
				text = StringTable.DecodeAndCache(1436, 27346, 9);
			}
			return text;
		}

		public static string GetString1437()
		{
			var text = StringTable.Cache[1437];
			if (text == null)
			{
				// 27355 plus 14 gives 27369, which GetString1438 passes.
				text = StringTable.DecodeAndCache(1437, 27355, 14);
			}
			return text;
		}

		public static string GetString1438()
		{
			var text = StringTable.Cache[1438];
			if (text == null)
			{
				// 27369 plus 9 gives 27378, which GetString1439 passes.
				text = StringTable.DecodeAndCache(1438, 27369, 9);
			}
			return text;
		}

		public static string GetString1439()
		{
			var text = StringTable.Cache[1439];
			if (text == null)
			{
				// 27378 plus 23 gives 27401, which GetString1440 passes.
				text = StringTable.DecodeAndCache(1439, 27378, 23);
			}
			return text;
		}

		public static string GetString1440()
		{
			var text = StringTable.Cache[1440];
			if (text == null)
			{
				// 27401 plus 16 gives 27417, which GetString1441 passes.
				text = StringTable.DecodeAndCache(1440, 27401, 16);
			}
			return text;
		}

		public static string GetString1441()
		{
			var text = StringTable.Cache[1441];
			if (text == null)
			{
				// 27417 plus 21 gives 27438, which GetString1442 passes.
				text = StringTable.DecodeAndCache(1441, 27417, 21);
			}
			return text;
		}

		public static string GetString1442()
		{
			var text = StringTable.Cache[1442];
			if (text == null)
			{
				// 27438 plus 7 gives 27445, which GetString1443 passes.
				text = StringTable.DecodeAndCache(1442, 27438, 7);
			}
			return text;
		}

		public static string GetString1443()
		{
			var text = StringTable.Cache[1443];
			if (text == null)
			{
				// 27445 plus 17 gives 27462, which GetString1444 passes.
				text = StringTable.DecodeAndCache(1443, 27445, 17);
			}
			return text;
		}

		public static string GetString1444()
		{
			var text = StringTable.Cache[1444];
			if (text == null)
			{
				// 27462 plus 20 gives 27482, which GetString1445 passes.
				text = StringTable.DecodeAndCache(1444, 27462, 20);
			}
			return text;
		}

		public static string GetString1445()
		{
			var text = StringTable.Cache[1445];
			if (text == null)
			{
				// 27482 plus 8 gives 27490, which GetString1446 passes.
				text = StringTable.DecodeAndCache(1445, 27482, 8);
			}
			return text;
		}

		public static string GetString1446()
		{
			var text = StringTable.Cache[1446];
			if (text == null)
			{
				// 27490 plus 18 gives 27508, which GetString1447 passes.
				text = StringTable.DecodeAndCache(1446, 27490, 18);
			}
			return text;
		}

		public static string GetString1447()
		{
			var text = StringTable.Cache[1447];
			if (text == null)
			{
				// 27508 plus 10 gives 27518, which GetString1448 passes.
				text = StringTable.DecodeAndCache(1447, 27508, 10);
			}
			return text;
		}

		public static string GetString1448()
		{
			var text = StringTable.Cache[1448];
			if (text == null)
			{
				// 27518 plus 20 gives 27538, which GetString1449 passes.
				text = StringTable.DecodeAndCache(1448, 27518, 20);
			}
			return text;
		}

		public static string GetString1449()
		{
			var text = StringTable.Cache[1449];
			if (text == null)
			{
				// 27538 plus 10 gives 27548, which GetString1450 passes.
				text = StringTable.DecodeAndCache(1449, 27538, 10);
			}
			return text;
		}

		public static string GetString1450()
		{
			var text = StringTable.Cache[1450];
			if (text == null)
			{
				// 27548 plus 16 gives 27564, which GetString1451 passes.
				text = StringTable.DecodeAndCache(1450, 27548, 16);
			}
			return text;
		}

		public static string GetString1451()
		{
			var text = StringTable.Cache[1451];
			if (text == null)
			{
				// 27564 plus 6 gives 27570, which GetString1452 passes.
				text = StringTable.DecodeAndCache(1451, 27564, 6);
			}
			return text;
		}

		public static string GetString1452()
		{
			var text = StringTable.Cache[1452];
			if (text == null)
			{
				// 27570 plus 14 gives 27584, which GetString1453 passes.
				text = StringTable.DecodeAndCache(1452, 27570, 14);
			}
			return text;
		}

		public static string GetString1453()
		{
			var text = StringTable.Cache[1453];
			if (text == null)
			{
				// A third argument of 2 again: 27584 plus 2 gives 27586, which GetString1454
				// passes.
				text = StringTable.DecodeAndCache(1453, 27584, 2);
			}
			return text;
		}

		public static string GetString1454()
		{
			var text = StringTable.Cache[1454];
			if (text == null)
			{
				// 27586 plus 19 gives 27605, which GetString1455 passes.
				text = StringTable.DecodeAndCache(1454, 27586, 19);
			}
			return text;
		}

		public static string GetString1455()
		{
			var text = StringTable.Cache[1455];
			if (text == null)
			{
				// 27605 plus 9 gives 27614, which GetString1456 passes.
				text = StringTable.DecodeAndCache(1455, 27605, 9);
			}
			return text;
		}

		public static string GetString1456()
		{
			var text = StringTable.Cache[1456];
			if (text == null)
			{
				// 27614 plus 25 gives 27639, which GetString1457 passes.
				text = StringTable.DecodeAndCache(1456, 27614, 25);
			}
			return text;
		}

		public static string GetString1457()
		{
			var text = StringTable.Cache[1457];
			if (text == null)
			{
				// 27639 plus 11 gives 27650, which GetString1458 passes.
				text = StringTable.DecodeAndCache(1457, 27639, 11);
			}
			return text;
		}

		public static string GetString1458()
		{
			var text = StringTable.Cache[1458];
			if (text == null)
			{
				// 27650 plus 18 gives 27668, which GetString1459 passes.
				text = StringTable.DecodeAndCache(1458, 27650, 18);
			}
			return text;
		}

		public static string GetString1459()
		{
			var text = StringTable.Cache[1459];
			if (text == null)
			{
				// 27668 plus 21 gives 27689, which GetString1460 passes.
				text = StringTable.DecodeAndCache(1459, 27668, 21);
			}
			return text;
		}

		public static string GetString1460()
		{
			var text = StringTable.Cache[1460];
			if (text == null)
			{
				// 27689 plus 8 gives 27697, which GetString1461 passes.
				text = StringTable.DecodeAndCache(1460, 27689, 8);
			}
			return text;
		}

		public static string GetString1461()
		{
			var text = StringTable.Cache[1461];
			if (text == null)
			{
				// 27697 plus 16 gives 27713, which GetString1462 passes.
				text = StringTable.DecodeAndCache(1461, 27697, 16);
			}
			return text;
		}

		public static string GetString1462()
		{
			var text = StringTable.Cache[1462];
			if (text == null)
			{
				// 27713 plus 27 gives 27740, which GetString1463 passes.
				text = StringTable.DecodeAndCache(1462, 27713, 27);
			}
			return text;
		}

		public static string GetString1463()
		{
			var text = StringTable.Cache[1463];
			if (text == null)
			{
				// 27740 plus 13 gives 27753, which GetString1464 passes.
				text = StringTable.DecodeAndCache(1463, 27740, 13);
			}
			return text;
		}

		public static string GetString1464()
		{
			var text = StringTable.Cache[1464];
			if (text == null)
			{
				// 27753 plus 21 gives 27774, which GetString1465 passes.
				text = StringTable.DecodeAndCache(1464, 27753, 21);
			}
			return text;
		}

		public static string GetString1465()
		{
			var text = StringTable.Cache[1465];
			if (text == null)
			{
				// 27774 plus 12 gives 27786, which GetString1466 passes.
				text = StringTable.DecodeAndCache(1465, 27774, 12);
			}
			return text;
		}

		public static string GetString1466()
		{
			var text = StringTable.Cache[1466];
			if (text == null)
			{
				// 27786 plus 22 gives 27808, which GetString1467 passes.
				text = StringTable.DecodeAndCache(1466, 27786, 22);
			}
			return text;
		}

		public static string GetString1467()
		{
			var text = StringTable.Cache[1467];
			if (text == null)
			{
				// 27808 plus 12 gives 27820, which GetString1468 passes.
				text = StringTable.DecodeAndCache(1467, 27808, 12);
			}
			return text;
		}

		public static string GetString1468()
		{
			var text = StringTable.Cache[1468];
			if (text == null)
			{
				// 27820 plus 16 gives 27836, which GetString1469 passes.
				text = StringTable.DecodeAndCache(1468, 27820, 16);
			}
			return text;
		}

		public static string GetString1469()
		{
			var text = StringTable.Cache[1469];
			if (text == null)
			{
				// 27836 plus 18 gives 27854, which GetString1470 passes.
				text = StringTable.DecodeAndCache(1469, 27836, 18);
			}
			return text;
		}

		public static string GetString1470()
		{
			var text = StringTable.Cache[1470];
			if (text == null)
			{
				// 27854 plus 16 gives 27870, which GetString1471 passes.
				text = StringTable.DecodeAndCache(1470, 27854, 16);
			}
			return text;
		}

		public static string GetString1471()
		{
			var text = StringTable.Cache[1471];
			if (text == null)
			{
				// 27870 plus 12 gives 27882, which GetString1472 passes.
				text = StringTable.DecodeAndCache(1471, 27870, 12);
			}
			return text;
		}

		public static string GetString1472()
		{
			var text = StringTable.Cache[1472];
			if (text == null)
			{
				// 27882 plus 10 gives 27892, which GetString1473 passes.
				text = StringTable.DecodeAndCache(1472, 27882, 10);
			}
			return text;
		}

		public static string GetString1473()
		{
			var text = StringTable.Cache[1473];
			if (text == null)
			{
				// 27892 plus 17 gives 27909, which GetString1474 passes.
				text = StringTable.DecodeAndCache(1473, 27892, 17);
			}
			return text;
		}

		public static string GetString1474()
		{
			var text = StringTable.Cache[1474];
			if (text == null)
			{
				// 27909 plus 21 gives 27930, which GetString1475 passes.
				text = StringTable.DecodeAndCache(1474, 27909, 21);
			}
			return text;
		}

		public static string GetString1475()
		{
			var text = StringTable.Cache[1475];
			if (text == null)
			{
				// 27930 plus 15 gives 27945, which GetString1476 passes.
				text = StringTable.DecodeAndCache(1475, 27930, 15);
			}
			return text;
		}

		public static string GetString1476()
		{
			var text = StringTable.Cache[1476];
			if (text == null)
			{
				// 27945 plus 17 gives 27962, which GetString1477 passes.
				text = StringTable.DecodeAndCache(1476, 27945, 17);
			}
			return text;
		}

		public static string GetString1477()
		{
			var text = StringTable.Cache[1477];
			if (text == null)
			{
				// 27962 plus 12 gives 27974, which GetString1478 passes.
				text = StringTable.DecodeAndCache(1477, 27962, 12);
			}
			return text;
		}

		public static string GetString1478()
		{
			var text = StringTable.Cache[1478];
			if (text == null)
			{
				// 27974 plus 23 gives 27997, which GetString1479 passes.
				text = StringTable.DecodeAndCache(1478, 27974, 23);
			}
			return text;
		}

		public static string GetString1479()
		{
			var text = StringTable.Cache[1479];
			if (text == null)
			{
				// 27997 plus 17 gives 28014, which GetString1480 passes.
				text = StringTable.DecodeAndCache(1479, 27997, 17);
			}
			return text;
		}

		public static string GetString1480()
		{
			var text = StringTable.Cache[1480];
			if (text == null)
			{
				// 28014 plus 22 gives 28036, which GetString1481 passes.
				text = StringTable.DecodeAndCache(1480, 28014, 22);
			}
			return text;
		}

		public static string GetString1481()
		{
			var text = StringTable.Cache[1481];
			if (text == null)
			{
				// 28036 plus 27 gives 28063, which GetString1482 passes.
				text = StringTable.DecodeAndCache(1481, 28036, 27);
			}
			return text;
		}

		public static string GetString1482()
		{
			var text = StringTable.Cache[1482];
			if (text == null)
			{
				// 28063 plus 18 gives 28081, which GetString1483 passes.
				text = StringTable.DecodeAndCache(1482, 28063, 18);
			}
			return text;
		}

		public static string GetString1483()
		{
			var text = StringTable.Cache[1483];
			if (text == null)
			{
				// 28081 plus 21 gives 28102, which GetString1484 passes.
				text = StringTable.DecodeAndCache(1483, 28081, 21);
			}
			return text;
		}

		public static string GetString1484()
		{
			var text = StringTable.Cache[1484];
			if (text == null)
			{
				// 28102 plus 19 gives 28121, which GetString1485 passes.
				text = StringTable.DecodeAndCache(1484, 28102, 19);
			}
			return text;
		}

		public static string GetString1485()
		{
			var text = StringTable.Cache[1485];
			if (text == null)
			{
				// 28121 plus 15 gives 28136, which GetString1486 passes.
				text = StringTable.DecodeAndCache(1485, 28121, 15);
			}
			return text;
		}

		public static string GetString1486()
		{
			var text = StringTable.Cache[1486];
			if (text == null)
			{
				// 28136 plus 12 gives 28148, which GetString1487 passes.
				text = StringTable.DecodeAndCache(1486, 28136, 12);
			}
			return text;
		}

		public static string GetString1487()
		{
			var text = StringTable.Cache[1487];
			if (text == null)
			{
				// 28148 plus 19 gives 28167, which GetString1488 passes.
				text = StringTable.DecodeAndCache(1487, 28148, 19);
			}
			return text;
		}

		public static string GetString1488()
		{
			var text = StringTable.Cache[1488];
			if (text == null)
			{
				// 28167 plus 15 gives 28182, which GetString1489 passes.
				text = StringTable.DecodeAndCache(1488, 28167, 15);
			}
			return text;
		}

		public static string GetString1489()
		{
			var text = StringTable.Cache[1489];
			if (text == null)
			{
				// 28182 plus 9 gives 28191, which GetString1490 passes.
				text = StringTable.DecodeAndCache(1489, 28182, 9);
			}
			return text;
		}

		public static string GetString1490()
		{
			var text = StringTable.Cache[1490];
			if (text == null)
			{
				// This call and the next three all pass 22 as the third argument, so their second
				// arguments climb by 22 each: 28191, 28213, 28235, 28257, then 28279 for
				// GetString1494.
				text = StringTable.DecodeAndCache(1490, 28191, 22);
			}
			return text;
		}

		public static string GetString1491()
		{
			var text = StringTable.Cache[1491];
			if (text == null)
			{
				// 28213 plus 22 gives 28235, which GetString1492 passes.
				text = StringTable.DecodeAndCache(1491, 28213, 22);
			}
			return text;
		}

		public static string GetString1492()
		{
			var text = StringTable.Cache[1492];
			if (text == null)
			{
				// 28235 plus 22 gives 28257, which GetString1493 passes.
				text = StringTable.DecodeAndCache(1492, 28235, 22);
			}
			return text;
		}

		public static string GetString1493()
		{
			var text = StringTable.Cache[1493];
			if (text == null)
			{
				// 28257 plus 22 gives 28279, which GetString1494 passes.
				text = StringTable.DecodeAndCache(1493, 28257, 22);
			}
			return text;
		}

		public static string GetString1494()
		{
			var text = StringTable.Cache[1494];
			if (text == null)
			{
				// 28279 plus 11 gives 28290, which GetString1495 passes.
				text = StringTable.DecodeAndCache(1494, 28279, 11);
			}
			return text;
		}

		public static string GetString1495()
		{
			var text = StringTable.Cache[1495];
			if (text == null)
			{
				// 28290 plus 2 gives 28292, which GetString1496 passes.
				text = StringTable.DecodeAndCache(1495, 28290, 2);
			}
			return text;
		}

		public static string GetString1496()
		{
			var text = StringTable.Cache[1496];
			if (text == null)
			{
				// 28292 plus 8 gives 28300, which GetString1497 passes.
				text = StringTable.DecodeAndCache(1496, 28292, 8);
			}
			return text;
		}

		public static string GetString1497()
		{
			var text = StringTable.Cache[1497];
			if (text == null)
			{
				// 28300 plus 14 gives 28314, which GetString1498 passes.
				text = StringTable.DecodeAndCache(1497, 28300, 14);
			}
			return text;
		}

		public static string GetString1498()
		{
			var text = StringTable.Cache[1498];
			if (text == null)
			{
				// 28314 plus 15 gives 28329, which GetString1499 passes.
				text = StringTable.DecodeAndCache(1498, 28314, 15);
			}
			return text;
		}

		public static string GetString1499()
		{
			var text = StringTable.Cache[1499];
			if (text == null)
			{
				// 28329 plus 12 gives 28341, which GetString1500 passes.
				text = StringTable.DecodeAndCache(1499, 28329, 12);
			}
			return text;
		}

		public static string GetString1500()
		{
			var text = StringTable.Cache[1500];
			if (text == null)
			{
				// 28341 plus 22 gives 28363, which GetString1501 passes.
				text = StringTable.DecodeAndCache(1500, 28341, 22);
			}
			return text;
		}

		public static string GetString1501()
		{
			var text = StringTable.Cache[1501];
			if (text == null)
			{
				// 28363 plus 10 gives 28373, which GetString1502 passes.
				text = StringTable.DecodeAndCache(1501, 28363, 10);
			}
			return text;
		}

		public static string GetString1502()
		{
			var text = StringTable.Cache[1502];
			if (text == null)
			{
				// 28373 plus 10 gives 28383, which GetString1503 passes.
				text = StringTable.DecodeAndCache(1502, 28373, 10);
			}
			return text;
		}

		public static string GetString1503()
		{
			var text = StringTable.Cache[1503];
			if (text == null)
			{
				// 28383 plus 14 gives 28397, which GetString1504 passes.
				text = StringTable.DecodeAndCache(1503, 28383, 14);
			}
			return text;
		}

		public static string GetString1504()
		{
			var text = StringTable.Cache[1504];
			if (text == null)
			{
				// 28397 plus 21 gives 28418, which GetString1505 passes.
				text = StringTable.DecodeAndCache(1504, 28397, 21);
			}
			return text;
		}

		public static string GetString1505()
		{
			var text = StringTable.Cache[1505];
			if (text == null)
			{
				// 28418 plus 6 gives 28424, which GetString1506 passes.
				text = StringTable.DecodeAndCache(1505, 28418, 6);
			}
			return text;
		}

		public static string GetString1506()
		{
			var text = StringTable.Cache[1506];
			if (text == null)
			{
				// 28424 plus 6 gives 28430, which GetString1507 passes.
				text = StringTable.DecodeAndCache(1506, 28424, 6);
			}
			return text;
		}

		public static string GetString1507()
		{
			var text = StringTable.Cache[1507];
			if (text == null)
			{
				// 28430 plus 22 gives 28452, which GetString1508 passes.
				text = StringTable.DecodeAndCache(1507, 28430, 22);
			}
			return text;
		}

		public static string GetString1508()
		{
			var text = StringTable.Cache[1508];
			if (text == null)
			{
				// 28452 plus 26 gives 28478, which GetString1509 passes.
				text = StringTable.DecodeAndCache(1508, 28452, 26);
			}
			return text;
		}

		public static string GetString1509()
		{
			var text = StringTable.Cache[1509];
			if (text == null)
			{
				// 28478 plus 24 gives 28502, which GetString1510 passes.
				text = StringTable.DecodeAndCache(1509, 28478, 24);
			}
			return text;
		}

		public static string GetString1510()
		{
			var text = StringTable.Cache[1510];
			if (text == null)
			{
				// 28502 plus 19 gives 28521, which GetString1511 passes.
				text = StringTable.DecodeAndCache(1510, 28502, 19);
			}
			return text;
		}

		public static string GetString1511()
		{
			var text = StringTable.Cache[1511];
			if (text == null)
			{
				// 28521 plus 27 gives 28548, which GetString1512 passes.
				text = StringTable.DecodeAndCache(1511, 28521, 27);
			}
			return text;
		}

		public static string GetString1512()
		{
			var text = StringTable.Cache[1512];
			if (text == null)
			{
				// 28548 plus 22 gives 28570, which GetString1513 passes.
				text = StringTable.DecodeAndCache(1512, 28548, 22);
			}
			return text;
		}

		public static string GetString1513()
		{
			var text = StringTable.Cache[1513];
			if (text == null)
			{
				// 28570 plus 29 gives 28599, which GetString1514 passes.
				text = StringTable.DecodeAndCache(1513, 28570, 29);
			}
			return text;
		}

		public static string GetString1514()
		{
			var text = StringTable.Cache[1514];
			if (text == null)
			{
				// 28599 plus 24 gives 28623, which GetString1515 passes.
				text = StringTable.DecodeAndCache(1514, 28599, 24);
			}
			return text;
		}

		public static string GetString1515()
		{
			var text = StringTable.Cache[1515];
			if (text == null)
			{
				// 28623 plus 15 gives 28638, which GetString1516 passes.
				text = StringTable.DecodeAndCache(1515, 28623, 15);
			}
			return text;
		}

		public static string GetString1516()
		{
			var text = StringTable.Cache[1516];
			if (text == null)
			{
				// 28638 plus 14 gives 28652, which GetString1517 passes.
				text = StringTable.DecodeAndCache(1516, 28638, 14);
			}
			return text;
		}

		public static string GetString1517()
		{
			var text = StringTable.Cache[1517];
			if (text == null)
			{
				// 28652 plus 12 gives 28664, which GetString1518 passes.
				text = StringTable.DecodeAndCache(1517, 28652, 12);
			}
			return text;
		}

		public static string GetString1518()
		{
			var text = StringTable.Cache[1518];
			if (text == null)
			{
				// 28664 plus 7 gives 28671, which GetString1519 passes.
				text = StringTable.DecodeAndCache(1518, 28664, 7);
			}
			return text;
		}

		public static string GetString1519()
		{
			var text = StringTable.Cache[1519];
			if (text == null)
			{
				// A third argument of 80 moves the chain far ahead: 28671 plus 80 gives 28751,
				// which GetString1520 passes.
				text = StringTable.DecodeAndCache(1519, 28671, 80);
			}
			return text;
		}

		public static string GetString1520()
		{
			var text = StringTable.Cache[1520];
			if (text == null)
			{
				// 28751 plus 9 gives 28760, which GetString1521 passes.
				text = StringTable.DecodeAndCache(1520, 28751, 9);
			}
			return text;
		}

		public static string GetString1521()
		{
			var text = StringTable.Cache[1521];
			if (text == null)
			{
				// 28760 plus 6 gives 28766, which GetString1522 passes.
				text = StringTable.DecodeAndCache(1521, 28760, 6);
			}
			return text;
		}

		public static string GetString1522()
		{
			var text = StringTable.Cache[1522];
			if (text == null)
			{
				// 28766 plus 13 gives 28779, which GetString1523 passes.
				text = StringTable.DecodeAndCache(1522, 28766, 13);
			}
			return text;
		}

		public static string GetString1523()
		{
			var text = StringTable.Cache[1523];
			if (text == null)
			{
				// 28779 plus 14 gives 28793, which GetString1524 passes.
				text = StringTable.DecodeAndCache(1523, 28779, 14);
			}
			return text;
		}

		public static string GetString1524()
		{
			var text = StringTable.Cache[1524];
			if (text == null)
			{
				// 28793 plus 7 gives 28800, which GetString1525 passes.
				text = StringTable.DecodeAndCache(1524, 28793, 7);
			}
			return text;
		}

		public static string GetString1525()
		{
			var text = StringTable.Cache[1525];
			if (text == null)
			{
				// 28800 plus 8 gives 28808, which GetString1526 passes.
				text = StringTable.DecodeAndCache(1525, 28800, 8);
			}
			return text;
		}

		public static string GetString1526()
		{
			var text = StringTable.Cache[1526];
			if (text == null)
			{
				// 28808 plus 20 gives 28828, which GetString1527 passes.
				text = StringTable.DecodeAndCache(1526, 28808, 20);
			}
			return text;
		}

		public static string GetString1527()
		{
			var text = StringTable.Cache[1527];
			if (text == null)
			{
				// 28828 plus 22 gives 28850, which GetString1528 passes.
				text = StringTable.DecodeAndCache(1527, 28828, 22);
			}
			return text;
		}

		public static string GetString1528()
		{
			var text = StringTable.Cache[1528];
			if (text == null)
			{
				// 28850 plus 3 gives 28853, which GetString1529 passes.
				text = StringTable.DecodeAndCache(1528, 28850, 3);
			}
			return text;
		}

		public static string GetString1529()
		{
			var text = StringTable.Cache[1529];
			if (text == null)
			{
				// 28853 plus 6 gives 28859, which GetString1530 passes.
				text = StringTable.DecodeAndCache(1529, 28853, 6);
			}
			return text;
		}

		public static string GetString1530()
		{
			var text = StringTable.Cache[1530];
			if (text == null)
			{
				// 28859 plus 14 gives 28873, which GetString1531 passes.
				text = StringTable.DecodeAndCache(1530, 28859, 14);
			}
			return text;
		}

		public static string GetString1531()
		{
			var text = StringTable.Cache[1531];
			if (text == null)
			{
				// 28873 plus 19 gives 28892, which GetString1532 passes.
				text = StringTable.DecodeAndCache(1531, 28873, 19);
			}
			return text;
		}

		public static string GetString1532()
		{
			var text = StringTable.Cache[1532];
			if (text == null)
			{
				// 28892 plus 9 gives 28901, which GetString1533 passes.
				text = StringTable.DecodeAndCache(1532, 28892, 9);
			}
			return text;
		}

		public static string GetString1533()
		{
			var text = StringTable.Cache[1533];
			if (text == null)
			{
				// 28901 plus 4 gives 28905, which GetString1534 passes.
				text = StringTable.DecodeAndCache(1533, 28901, 4);
			}
			return text;
		}

		public static string GetString1534()
		{
			var text = StringTable.Cache[1534];
			if (text == null)
			{
				// The third argument of 1 is the smallest in this class, so the chain moves by
				// one: 28905 plus 1 gives 28906, which GetString1535 passes.
				text = StringTable.DecodeAndCache(1534, 28905, 1);
			}
			return text;
		}

		public static string GetString1535()
		{
			var text = StringTable.Cache[1535];
			if (text == null)
			{
				// 28906 plus 19 gives 28925, which GetString1536 passes.
				text = StringTable.DecodeAndCache(1535, 28906, 19);
			}
			return text;
		}

		public static string GetString1536()
		{
			var text = StringTable.Cache[1536];
			if (text == null)
			{
				// 28925 plus 13 gives 28938, which GetString1537 passes.
				text = StringTable.DecodeAndCache(1536, 28925, 13);
			}
			return text;
		}

		public static string GetString1537()
		{
			var text = StringTable.Cache[1537];
			if (text == null)
			{
				// 28938 plus 18 gives 28956, which GetString1538 passes.
				text = StringTable.DecodeAndCache(1537, 28938, 18);
			}
			return text;
		}

		public static string GetString1538()
		{
			var text = StringTable.Cache[1538];
			if (text == null)
			{
				// 28956 plus 31 gives 28987, which GetString1539 passes.
				text = StringTable.DecodeAndCache(1538, 28956, 31);
			}
			return text;
		}

		public static string GetString1539()
		{
			var text = StringTable.Cache[1539];
			if (text == null)
			{
				// 28987 plus 16 gives 29003, which GetString1540 passes.
				text = StringTable.DecodeAndCache(1539, 28987, 16);
			}
			return text;
		}

		public static string GetString1540()
		{
			var text = StringTable.Cache[1540];
			if (text == null)
			{
				// 29003 plus 46 gives 29049, which GetString1541 passes.
				text = StringTable.DecodeAndCache(1540, 29003, 46);
			}
			return text;
		}

		public static string GetString1541()
		{
			var text = StringTable.Cache[1541];
			if (text == null)
			{
				// 29049 plus 24 gives 29073, which GetString1542 passes.
				text = StringTable.DecodeAndCache(1541, 29049, 24);
			}
			return text;
		}

		public static string GetString1542()
		{
			var text = StringTable.Cache[1542];
			if (text == null)
			{
				// 29073 plus 7 gives 29080, which GetString1543 passes.
				text = StringTable.DecodeAndCache(1542, 29073, 7);
			}
			return text;
		}

		public static string GetString1543()
		{
			var text = StringTable.Cache[1543];
			if (text == null)
			{
				// 29080 plus 34 gives 29114, which GetString1544 passes.
				text = StringTable.DecodeAndCache(1543, 29080, 34);
			}
			return text;
		}

		public static string GetString1544()
		{
			var text = StringTable.Cache[1544];
			if (text == null)
			{
				// 29114 plus 39 gives 29153, which GetString1545 passes.
				text = StringTable.DecodeAndCache(1544, 29114, 39);
			}
			return text;
		}

		public static string GetString1545()
		{
			var text = StringTable.Cache[1545];
			if (text == null)
			{
				// 29153 plus 15 gives 29168, which GetString1546 passes.
				text = StringTable.DecodeAndCache(1545, 29153, 15);
			}
			return text;
		}

		public static string GetString1546()
		{
			var text = StringTable.Cache[1546];
			if (text == null)
			{
				// 29168 plus 3 gives 29171, which GetString1547 passes.
				text = StringTable.DecodeAndCache(1546, 29168, 3);
			}
			return text;
		}

		public static string GetString1547()
		{
			var text = StringTable.Cache[1547];
			if (text == null)
			{
				// 29171 plus 32 gives 29203, which GetString1548 passes.
				text = StringTable.DecodeAndCache(1547, 29171, 32);
			}
			return text;
		}

		public static string GetString1548()
		{
			var text = StringTable.Cache[1548];
			if (text == null)
			{
				// 29203 plus 37 gives 29240, which GetString1549 passes.
				text = StringTable.DecodeAndCache(1548, 29203, 37);
			}
			return text;
		}

		public static string GetString1549()
		{
			var text = StringTable.Cache[1549];
			if (text == null)
			{
				// 29240 plus 13 gives 29253, which GetString1550 passes.
				text = StringTable.DecodeAndCache(1549, 29240, 13);
			}
			return text;
		}

		public static string GetString1550()
		{
			var text = StringTable.Cache[1550];
			if (text == null)
			{
				// 29253 plus 7 gives 29260, which GetString1551 passes.
				text = StringTable.DecodeAndCache(1550, 29253, 7);
			}
			return text;
		}

		public static string GetString1551()
		{
			var text = StringTable.Cache[1551];
			if (text == null)
			{
				// 29260 plus 27 gives 29287, which GetString1552 passes.
				text = StringTable.DecodeAndCache(1551, 29260, 27);
			}
			return text;
		}

		public static string GetString1552()
		{
			var text = StringTable.Cache[1552];
			if (text == null)
			{
				// 29287 plus 32 gives 29319, which GetString1553 passes.
				text = StringTable.DecodeAndCache(1552, 29287, 32);
			}
			return text;
		}

		public static string GetString1553()
		{
			var text = StringTable.Cache[1553];
			if (text == null)
			{
				// 29319 plus 8 gives 29327, which GetString1554 passes.
				text = StringTable.DecodeAndCache(1553, 29319, 8);
			}
			return text;
		}

		public static string GetString1554()
		{
			var text = StringTable.Cache[1554];
			if (text == null)
			{
				// 29327 plus 6 gives 29333, which GetString1555 passes.
				text = StringTable.DecodeAndCache(1554, 29327, 6);
			}
			return text;
		}

		public static string GetString1555()
		{
			var text = StringTable.Cache[1555];
			if (text == null)
			{
				// 29333 plus 26 gives 29359, which GetString1556 passes.
				text = StringTable.DecodeAndCache(1555, 29333, 26);
			}
			return text;
		}

		public static string GetString1556()
		{
			var text = StringTable.Cache[1556];
			if (text == null)
			{
				// 29359 plus 31 gives 29390, which GetString1557 passes.
				text = StringTable.DecodeAndCache(1556, 29359, 31);
			}
			return text;
		}

		public static string GetString1557()
		{
			var text = StringTable.Cache[1557];
			if (text == null)
			{
				// 29390 plus 7 gives 29397, which GetString1558 passes.
				text = StringTable.DecodeAndCache(1557, 29390, 7);
			}
			return text;
		}

		public static string GetString1558()
		{
			var text = StringTable.Cache[1558];
			if (text == null)
			{
				// 29397 plus 21 gives 29418, which GetString1559 passes.
				text = StringTable.DecodeAndCache(1558, 29397, 21);
			}
			return text;
		}

		public static string GetString1559()
		{
			var text = StringTable.Cache[1559];
			if (text == null)
			{
				// 29418 plus 12 gives 29430, which GetString1560 passes.
				text = StringTable.DecodeAndCache(1559, 29418, 12);
			}
			return text;
		}

		public static string GetString1560()
		{
			var text = StringTable.Cache[1560];
			if (text == null)
			{
				// 29430 plus 23 gives 29453, which GetString1561 passes.
				text = StringTable.DecodeAndCache(1560, 29430, 23);
			}
			return text;
		}

		public static string GetString1561()
		{
			var text = StringTable.Cache[1561];
			if (text == null)
			{
				// 29453 plus 10 gives 29463, which GetString1562 passes.
				text = StringTable.DecodeAndCache(1561, 29453, 10);
			}
			return text;
		}

		public static string GetString1562()
		{
			var text = StringTable.Cache[1562];
			if (text == null)
			{
				// 29463 plus 32 gives 29495, which GetString1563 passes.
				text = StringTable.DecodeAndCache(1562, 29463, 32);
			}
			return text;
		}

		public static string GetString1563()
		{
			var text = StringTable.Cache[1563];
			if (text == null)
			{
				// 29495 plus 10 gives 29505, which GetString1564 passes.
				text = StringTable.DecodeAndCache(1563, 29495, 10);
			}
			return text;
		}

		public static string GetString1564()
		{
			var text = StringTable.Cache[1564];
			if (text == null)
			{
				// 29505 plus 27 gives 29532, which GetString1565 passes.
				text = StringTable.DecodeAndCache(1564, 29505, 27);
			}
			return text;
		}

		public static string GetString1565()
		{
			var text = StringTable.Cache[1565];
			if (text == null)
			{
				// 29532 plus 25 gives 29557, which GetString1566 passes.
				text = StringTable.DecodeAndCache(1565, 29532, 25);
			}
			return text;
		}

		public static string GetString1566()
		{
			var text = StringTable.Cache[1566];
			if (text == null)
			{
				// 29557 plus 26 gives 29583, which GetString1567 passes.
				text = StringTable.DecodeAndCache(1566, 29557, 26);
			}
			return text;
		}

		public static string GetString1567()
		{
			var text = StringTable.Cache[1567];
			if (text == null)
			{
				// 29583 plus 24 gives 29607, which GetString1568 passes.
				text = StringTable.DecodeAndCache(1567, 29583, 24);
			}
			return text;
		}

		public static string GetString1568()
		{
			var text = StringTable.Cache[1568];
			if (text == null)
			{
				// 29607 plus 14 gives 29621, which GetString1569 passes.
				text = StringTable.DecodeAndCache(1568, 29607, 14);
			}
			return text;
		}

		public static string GetString1569()
		{
			var text = StringTable.Cache[1569];
			if (text == null)
			{
				// 29621 plus 15 gives 29636, which GetString1570 passes.
				text = StringTable.DecodeAndCache(1569, 29621, 15);
			}
			return text;
		}

		public static string GetString1570()
		{
			var text = StringTable.Cache[1570];
			if (text == null)
			{
				// 29636 plus 8 gives 29644, which GetString1571 passes.
				text = StringTable.DecodeAndCache(1570, 29636, 8);
			}
			return text;
		}

		public static string GetString1571()
		{
			var text = StringTable.Cache[1571];
			if (text == null)
			{
				// 29644 plus 7 gives 29651, which GetString1572 passes.
				text = StringTable.DecodeAndCache(1571, 29644, 7);
			}
			return text;
		}

		public static string GetString1572()
		{
			var text = StringTable.Cache[1572];
			if (text == null)
			{
				// 29651 plus 22 gives 29673, which GetString1573 passes.
				text = StringTable.DecodeAndCache(1572, 29651, 22);
			}
			return text;
		}

		public static string GetString1573()
		{
			var text = StringTable.Cache[1573];
			if (text == null)
			{
				// 29673 plus 15 gives 29688, which GetString1574 passes.
				text = StringTable.DecodeAndCache(1573, 29673, 15);
			}
			return text;
		}

		public static string GetString1574()
		{
			var text = StringTable.Cache[1574];
			if (text == null)
			{
				// 29688 plus 17 gives 29705, which GetString1575 passes.
				text = StringTable.DecodeAndCache(1574, 29688, 17);
			}
			return text;
		}

		public static string GetString1575()
		{
			var text = StringTable.Cache[1575];
			if (text == null)
			{
				// 29705 plus 10 gives 29715, which GetString1576 passes.
				text = StringTable.DecodeAndCache(1575, 29705, 10);
			}
			return text;
		}

		public static string GetString1576()
		{
			var text = StringTable.Cache[1576];
			if (text == null)
			{
				// 29715 plus 16 gives 29731, which GetString1577 passes.
				text = StringTable.DecodeAndCache(1576, 29715, 16);
			}
			return text;
		}

		public static string GetString1577()
		{
			var text = StringTable.Cache[1577];
			if (text == null)
			{
				// 29731 plus 10 gives 29741, which GetString1578 passes.
				text = StringTable.DecodeAndCache(1577, 29731, 10);
			}
			return text;
		}

		public static string GetString1578()
		{
			var text = StringTable.Cache[1578];
			if (text == null)
			{
				// 29741 plus 16 gives 29757, which GetString1579 passes.
				text = StringTable.DecodeAndCache(1578, 29741, 16);
			}
			return text;
		}

		public static string GetString1579()
		{
			var text = StringTable.Cache[1579];
			if (text == null)
			{
				// 29757 plus 18 gives 29775, which GetString1580 passes.
				text = StringTable.DecodeAndCache(1579, 29757, 18);
			}
			return text;
		}

		public static string GetString1580()
		{
			var text = StringTable.Cache[1580];
			if (text == null)
			{
				// 29775 plus 18 gives 29793, which GetString1581 passes.
				text = StringTable.DecodeAndCache(1580, 29775, 18);
			}
			return text;
		}

		public static string GetString1581()
		{
			var text = StringTable.Cache[1581];
			if (text == null)
			{
				// 29793 plus 19 gives 29812, which GetString1582 passes.
				text = StringTable.DecodeAndCache(1581, 29793, 19);
			}
			return text;
		}

		public static string GetString1582()
		{
			var text = StringTable.Cache[1582];
			if (text == null)
			{
				// 29812 plus 19 gives 29831, which GetString1583 passes.
				text = StringTable.DecodeAndCache(1582, 29812, 19);
			}
			return text;
		}

		public static string GetString1583()
		{
			var text = StringTable.Cache[1583];
			if (text == null)
			{
				// 29831 plus 18 gives 29849, which GetString1584 passes.
				text = StringTable.DecodeAndCache(1583, 29831, 18);
			}
			return text;
		}

		public static string GetString1584()
		{
			var text = StringTable.Cache[1584];
			if (text == null)
			{
				// 29849 plus 13 gives 29862, which GetString1585 passes.
				text = StringTable.DecodeAndCache(1584, 29849, 13);
			}
			return text;
		}

		public static string GetString1585()
		{
			var text = StringTable.Cache[1585];
			if (text == null)
			{
				// 29862 plus 19 gives 29881, which GetString1586 passes.
				text = StringTable.DecodeAndCache(1585, 29862, 19);
			}
			return text;
		}

		public static string GetString1586()
		{
			var text = StringTable.Cache[1586];
			if (text == null)
			{
				// 29881 plus 17 gives 29898, which GetString1587 passes.
				text = StringTable.DecodeAndCache(1586, 29881, 17);
			}
			return text;
		}

		public static string GetString1587()
		{
			var text = StringTable.Cache[1587];
			if (text == null)
			{
				// 29898 plus 4 gives 29902, which GetString1588 passes.
				text = StringTable.DecodeAndCache(1587, 29898, 4);
			}
			return text;
		}

		public static string GetString1588()
		{
			var text = StringTable.Cache[1588];
			if (text == null)
			{
				// 29902 plus 9 gives 29911, which GetString1589 passes.
				text = StringTable.DecodeAndCache(1588, 29902, 9);
			}
			return text;
		}

		public static string GetString1589()
		{
			var text = StringTable.Cache[1589];
			if (text == null)
			{
				// 29911 plus 12 gives 29923, which GetString1590 passes.
				text = StringTable.DecodeAndCache(1589, 29911, 12);
			}
			return text;
		}

		public static string GetString1590()
		{
			var text = StringTable.Cache[1590];
			if (text == null)
			{
				// 29923 plus 12 gives 29935, which GetString1591 passes.
				text = StringTable.DecodeAndCache(1590, 29923, 12);
			}
			return text;
		}

		public static string GetString1591()
		{
			var text = StringTable.Cache[1591];
			if (text == null)
			{
				// 29935 plus 20 gives 29955, which GetString1592 passes.
				text = StringTable.DecodeAndCache(1591, 29935, 20);
			}
			return text;
		}

		public static string GetString1592()
		{
			var text = StringTable.Cache[1592];
			if (text == null)
			{
				// 29955 plus 13 gives 29968, which GetString1593 passes.
				text = StringTable.DecodeAndCache(1592, 29955, 13);
			}
			return text;
		}

		public static string GetString1593()
		{
			var text = StringTable.Cache[1593];
			if (text == null)
			{
				// 29968 plus 12 gives 29980, which GetString1594 passes.
				text = StringTable.DecodeAndCache(1593, 29968, 12);
			}
			return text;
		}

		public static string GetString1594()
		{
			var text = StringTable.Cache[1594];
			if (text == null)
			{
				// 29980 plus 7 gives 29987, which GetString1595 passes.
				text = StringTable.DecodeAndCache(1594, 29980, 7);
			}
			return text;
		}

		public static string GetString1595()
		{
			var text = StringTable.Cache[1595];
			if (text == null)
			{
				// 29987 plus 15 gives 30002, which GetString1596 passes.
				text = StringTable.DecodeAndCache(1595, 29987, 15);
			}
			return text;
		}

		public static string GetString1596()
		{
			var text = StringTable.Cache[1596];
			if (text == null)
			{
				// 30002 plus 8 gives 30010, which GetString1597 passes.
				text = StringTable.DecodeAndCache(1596, 30002, 8);
			}
			return text;
		}

		public static string GetString1597()
		{
			var text = StringTable.Cache[1597];
			if (text == null)
			{
				// 30010 plus 21 gives 30031, which GetString1598 passes.
				text = StringTable.DecodeAndCache(1597, 30010, 21);
			}
			return text;
		}

		public static string GetString1598()
		{
			var text = StringTable.Cache[1598];
			if (text == null)
			{
				// 30031 plus 21 gives 30052, which GetString1599 passes.
				text = StringTable.DecodeAndCache(1598, 30031, 21);
			}
			return text;
		}

		public static string GetString1599()
		{
			var text = StringTable.Cache[1599];
			if (text == null)
			{
				// 30052 plus 14 gives 30066, which GetString1600 passes.
				text = StringTable.DecodeAndCache(1599, 30052, 14);
			}
			return text;
		}

		public static string GetString1600()
		{
			var text = StringTable.Cache[1600];
			if (text == null)
			{
				// 30066 plus 9 gives 30075, which GetString1601 passes.
				text = StringTable.DecodeAndCache(1600, 30066, 9);
			}
			return text;
		}

		public static string GetString1601()
		{
			var text = StringTable.Cache[1601];
			if (text == null)
			{
				// 30075 plus 13 gives 30088, which GetString1602 passes.
				text = StringTable.DecodeAndCache(1601, 30075, 13);
			}
			return text;
		}

		public static string GetString1602()
		{
			var text = StringTable.Cache[1602];
			if (text == null)
			{
				// 30088 plus 15 gives 30103, which GetString1603 passes.
				text = StringTable.DecodeAndCache(1602, 30088, 15);
			}
			return text;
		}

		public static string GetString1603()
		{
			var text = StringTable.Cache[1603];
			if (text == null)
			{
				// 30103 plus 19 gives 30122, which GetString1604 passes.
				text = StringTable.DecodeAndCache(1603, 30103, 19);
			}
			return text;
		}

		public static string GetString1604()
		{
			var text = StringTable.Cache[1604];
			if (text == null)
			{
				// 30122 plus 19 gives 30141, which GetString1605 passes.
				text = StringTable.DecodeAndCache(1604, 30122, 19);
			}
			return text;
		}

		public static string GetString1605()
		{
			var text = StringTable.Cache[1605];
			if (text == null)
			{
				// 30141 plus 9 gives 30150, which GetString1606 passes.
				text = StringTable.DecodeAndCache(1605, 30141, 9);
			}
			return text;
		}

		public static string GetString1606()
		{
			var text = StringTable.Cache[1606];
			if (text == null)
			{
				// 30150 plus 19 gives 30169, which GetString1607 passes.
				text = StringTable.DecodeAndCache(1606, 30150, 19);
			}
			return text;
		}

		public static string GetString1607()
		{
			var text = StringTable.Cache[1607];
			if (text == null)
			{
				// 30169 plus 19 gives 30188, which GetString1608 passes.
				text = StringTable.DecodeAndCache(1607, 30169, 19);
			}
			return text;
		}

		public static string GetString1608()
		{
			var text = StringTable.Cache[1608];
			if (text == null)
			{
				// 30188 plus 11 gives 30199, which GetString1609 passes.
				text = StringTable.DecodeAndCache(1608, 30188, 11);
			}
			return text;
		}

		public static string GetString1609()
		{
			var text = StringTable.Cache[1609];
			if (text == null)
			{
				// This call and the next two all pass 19, so the chain climbs 30199, 30218, 30237,
				// then 30256 for GetString1612.
				text = StringTable.DecodeAndCache(1609, 30199, 19);
			}
			return text;
		}

		public static string GetString1610()
		{
			var text = StringTable.Cache[1610];
			if (text == null)
			{
				// 30218 plus 19 gives 30237, which GetString1611 passes.
				text = StringTable.DecodeAndCache(1610, 30218, 19);
			}
			return text;
		}

		public static string GetString1611()
		{
			var text = StringTable.Cache[1611];
			if (text == null)
			{
				// 30237 plus 19 gives 30256, which GetString1612 passes.
				text = StringTable.DecodeAndCache(1611, 30237, 19);
			}
			return text;
		}

		public static string GetString1612()
		{
			var text = StringTable.Cache[1612];
			if (text == null)
			{
				// 30256 plus 9 gives 30265, which GetString1613 passes.
				text = StringTable.DecodeAndCache(1612, 30256, 9);
			}
			return text;
		}

		public static string GetString1613()
		{
			var text = StringTable.Cache[1613];
			if (text == null)
			{
				// 30265 plus 19 gives 30284, which GetString1614 passes.
				text = StringTable.DecodeAndCache(1613, 30265, 19);
			}
			return text;
		}

		public static string GetString1614()
		{
			var text = StringTable.Cache[1614];
			if (text == null)
			{
				// 30284 plus 9 gives 30293, which GetString1615 passes.
				text = StringTable.DecodeAndCache(1614, 30284, 9);
			}
			return text;
		}

		public static string GetString1615()
		{
			var text = StringTable.Cache[1615];
			if (text == null)
			{
				// 30293 plus 4 gives 30297, which GetString1616 passes.
				text = StringTable.DecodeAndCache(1615, 30293, 4);
			}
			return text;
		}

		public static string GetString1616()
		{
			var text = StringTable.Cache[1616];
			if (text == null)
			{
				// 30297 plus 19 gives 30316, which GetString1617 passes.
				text = StringTable.DecodeAndCache(1616, 30297, 19);
			}
			return text;
		}

		public static string GetString1617()
		{
			var text = StringTable.Cache[1617];
			if (text == null)
			{
				// 30316 plus 4 gives 30320, which GetString1618 passes.
				text = StringTable.DecodeAndCache(1617, 30316, 4);
			}
			return text;
		}

		public static string GetString1618()
		{
			var text = StringTable.Cache[1618];
			if (text == null)
			{
				// 30320 plus 50 gives 30370, which GetString1619 passes.
				text = StringTable.DecodeAndCache(1618, 30320, 50);
			}
			return text;
		}

		public static string GetString1619()
		{
			var text = StringTable.Cache[1619];
			if (text == null)
			{
				// 30370 plus 6 gives 30376, which GetString1620 passes.
				text = StringTable.DecodeAndCache(1619, 30370, 6);
			}
			return text;
		}

		public static string GetString1620()
		{
			var text = StringTable.Cache[1620];
			if (text == null)
			{
				// 30376 plus 42 gives 30418, which GetString1621 passes.
				text = StringTable.DecodeAndCache(1620, 30376, 42);
			}
			return text;
		}

		public static string GetString1621()
		{
			var text = StringTable.Cache[1621];
			if (text == null)
			{
				// 30418 plus 7 gives 30425, which GetString1622 passes.
				text = StringTable.DecodeAndCache(1621, 30418, 7);
			}
			return text;
		}

		public static string GetString1622()
		{
			var text = StringTable.Cache[1622];
			if (text == null)
			{
				// 30425 plus 53 gives 30478, which GetString1623 passes.
				text = StringTable.DecodeAndCache(1622, 30425, 53);
			}
			return text;
		}

		public static string GetString1623()
		{
			var text = StringTable.Cache[1623];
			if (text == null)
			{
				// 30478 plus 13 gives 30491, which GetString1624 passes.
				text = StringTable.DecodeAndCache(1623, 30478, 13);
			}
			return text;
		}

		public static string GetString1624()
		{
			var text = StringTable.Cache[1624];
			if (text == null)
			{
				// 30491 plus 13 gives 30504, which GetString1625 passes.
				text = StringTable.DecodeAndCache(1624, 30491, 13);
			}
			return text;
		}

		public static string GetString1625()
		{
			var text = StringTable.Cache[1625];
			if (text == null)
			{
				// 30504 plus 19 gives 30523, which GetString1626 passes.
				text = StringTable.DecodeAndCache(1625, 30504, 19);
			}
			return text;
		}

		public static string GetString1626()
		{
			var text = StringTable.Cache[1626];
			if (text == null)
			{
				// 30523 plus 13 gives 30536, which GetString1627 passes.
				text = StringTable.DecodeAndCache(1626, 30523, 13);
			}
			return text;
		}

		public static string GetString1627()
		{
			var text = StringTable.Cache[1627];
			if (text == null)
			{
				// 30536 plus 17 gives 30553, which GetString1628 passes.
				text = StringTable.DecodeAndCache(1627, 30536, 17);
			}
			return text;
		}

		public static string GetString1628()
		{
			var text = StringTable.Cache[1628];
			if (text == null)
			{
				// 30553 plus 18 gives 30571, which GetString1629 passes.
				text = StringTable.DecodeAndCache(1628, 30553, 18);
			}
			return text;
		}

		public static string GetString1629()
		{
			var text = StringTable.Cache[1629];
			if (text == null)
			{
				// 30571 plus 10 gives 30581, which GetString1630 passes.
				text = StringTable.DecodeAndCache(1629, 30571, 10);
			}
			return text;
		}

		public static string GetString1630()
		{
			var text = StringTable.Cache[1630];
			if (text == null)
			{
				// 30581 plus 9 gives 30590, which GetString1631 passes.
				text = StringTable.DecodeAndCache(1630, 30581, 9);
			}
			return text;
		}

		public static string GetString1631()
		{
			var text = StringTable.Cache[1631];
			if (text == null)
			{
				// 30590 plus 11 gives 30601, which GetString1632 passes.
				text = StringTable.DecodeAndCache(1631, 30590, 11);
			}
			return text;
		}

		public static string GetString1632()
		{
			var text = StringTable.Cache[1632];
			if (text == null)
			{
				// 30601 plus 13 gives 30614, which GetString1633 passes.
				text = StringTable.DecodeAndCache(1632, 30601, 13);
			}
			return text;
		}

		public static string GetString1633()
		{
			var text = StringTable.Cache[1633];
			if (text == null)
			{
				// 30614 plus 10 gives 30624, which GetString1634 passes.
				text = StringTable.DecodeAndCache(1633, 30614, 10);
			}
			return text;
		}

		public static string GetString1634()
		{
			var text = StringTable.Cache[1634];
			if (text == null)
			{
				// 30624 plus 13 gives 30637, which GetString1635 passes.
				text = StringTable.DecodeAndCache(1634, 30624, 13);
			}
			return text;
		}

		public static string GetString1635()
		{
			var text = StringTable.Cache[1635];
			if (text == null)
			{
				// 30637 plus 10 gives 30647, which GetString1636 passes.
				text = StringTable.DecodeAndCache(1635, 30637, 10);
			}
			return text;
		}

		public static string GetString1636()
		{
			var text = StringTable.Cache[1636];
			if (text == null)
			{
				// 30647 plus 16 gives 30663, which GetString1637 passes.
				text = StringTable.DecodeAndCache(1636, 30647, 16);
			}
			return text;
		}

		public static string GetString1637()
		{
			var text = StringTable.Cache[1637];
			if (text == null)
			{
				// 30663 plus 20 gives 30683, which GetString1638 passes.
				text = StringTable.DecodeAndCache(1637, 30663, 20);
			}
			return text;
		}

		public static string GetString1638()
		{
			var text = StringTable.Cache[1638];
			if (text == null)
			{
				// 30683 plus 10 gives 30693, which GetString1639 passes.
				text = StringTable.DecodeAndCache(1638, 30683, 10);
			}
			return text;
		}

		public static string GetString1639()
		{
			var text = StringTable.Cache[1639];
			if (text == null)
			{
				// 30693 plus 40 gives 30733, which GetString1640 passes.
				text = StringTable.DecodeAndCache(1639, 30693, 40);
			}
			return text;
		}

		public static string GetString1640()
		{
			var text = StringTable.Cache[1640];
			if (text == null)
			{
				// 30733 plus 16 gives 30749, which GetString1641 passes.
				text = StringTable.DecodeAndCache(1640, 30733, 16);
			}
			return text;
		}

		public static string GetString1641()
		{
			var text = StringTable.Cache[1641];
			if (text == null)
			{
				// Another third argument of 1: 30749 plus 1 gives 30750, which GetString1642
				// passes.
				text = StringTable.DecodeAndCache(1641, 30749, 1);
			}
			return text;
		}

		public static string GetString1642()
		{
			var text = StringTable.Cache[1642];
			if (text == null)
			{
				// 30750 plus 14 gives 30764, which GetString1643 passes.
				text = StringTable.DecodeAndCache(1642, 30750, 14);
			}
			return text;
		}

		public static string GetString1643()
		{
			var text = StringTable.Cache[1643];
			if (text == null)
			{
				// 30764 plus 19 gives 30783, which GetString1644 passes.
				text = StringTable.DecodeAndCache(1643, 30764, 19);
			}
			return text;
		}

		public static string GetString1644()
		{
			var text = StringTable.Cache[1644];
			if (text == null)
			{
				// 30783 plus 8 gives 30791, which GetString1645 passes.
				text = StringTable.DecodeAndCache(1644, 30783, 8);
			}
			return text;
		}

		public static string GetString1645()
		{
			var text = StringTable.Cache[1645];
			if (text == null)
			{
				// 30791 plus 7 gives 30798, which GetString1646 passes.
				text = StringTable.DecodeAndCache(1645, 30791, 7);
			}
			return text;
		}

		public static string GetString1646()
		{
			var text = StringTable.Cache[1646];
			if (text == null)
			{
				// 30798 plus 7 gives 30805, which GetString1647 passes.
				text = StringTable.DecodeAndCache(1646, 30798, 7);
			}
			return text;
		}

		public static string GetString1647()
		{
			var text = StringTable.Cache[1647];
			if (text == null)
			{
				// 30805 plus 16 gives 30821, which GetString1648 passes.
				text = StringTable.DecodeAndCache(1647, 30805, 16);
			}
			return text;
		}

		public static string GetString1648()
		{
			var text = StringTable.Cache[1648];
			if (text == null)
			{
				// 30821 plus 13 gives 30834, which GetString1649 passes.
				text = StringTable.DecodeAndCache(1648, 30821, 13);
			}
			return text;
		}

		public static string GetString1649()
		{
			var text = StringTable.Cache[1649];
			if (text == null)
			{
				// 30834 plus 9 gives 30843, which GetString1650 passes.
				text = StringTable.DecodeAndCache(1649, 30834, 9);
			}
			return text;
		}

		public static string GetString1650()
		{
			var text = StringTable.Cache[1650];
			if (text == null)
			{
				// 30843 plus 8 gives 30851, which GetString1651 passes.
				text = StringTable.DecodeAndCache(1650, 30843, 8);
			}
			return text;
		}

		public static string GetString1651()
		{
			var text = StringTable.Cache[1651];
			if (text == null)
			{
				// 30851 plus 8 gives 30859, which GetString1652 passes.
				text = StringTable.DecodeAndCache(1651, 30851, 8);
			}
			return text;
		}

		public static string GetString1652()
		{
			var text = StringTable.Cache[1652];
			if (text == null)
			{
				// 30859 plus 8 gives 30867, which GetString1653 passes.
				text = StringTable.DecodeAndCache(1652, 30859, 8);
			}
			return text;
		}

		public static string GetString1653()
		{
			var text = StringTable.Cache[1653];
			if (text == null)
			{
				// 30867 plus 13 gives 30880, which GetString1654 passes.
				text = StringTable.DecodeAndCache(1653, 30867, 13);
			}
			return text;
		}

		public static string GetString1654()
		{
			var text = StringTable.Cache[1654];
			if (text == null)
			{
				// 30880 plus 15 gives 30895, which GetString1655 passes.
				text = StringTable.DecodeAndCache(1654, 30880, 15);
			}
			return text;
		}

		public static string GetString1655()
		{
			var text = StringTable.Cache[1655];
			if (text == null)
			{
				// 30895 plus 11 gives 30906, which GetString1656 passes.
				text = StringTable.DecodeAndCache(1655, 30895, 11);
			}
			return text;
		}

		public static string GetString1656()
		{
			var text = StringTable.Cache[1656];
			if (text == null)
			{
				// 30906 plus 10 gives 30916, which GetString1657 passes.
				text = StringTable.DecodeAndCache(1656, 30906, 10);
			}
			return text;
		}

		public static string GetString1657()
		{
			var text = StringTable.Cache[1657];
			if (text == null)
			{
				// 30916 plus 10 gives 30926, which GetString1658 passes.
				text = StringTable.DecodeAndCache(1657, 30916, 10);
			}
			return text;
		}

		public static string GetString1658()
		{
			var text = StringTable.Cache[1658];
			if (text == null)
			{
				// 30926 plus 10 gives 30936, which GetString1659 passes.
				text = StringTable.DecodeAndCache(1658, 30926, 10);
			}
			return text;
		}

		public static string GetString1659()
		{
			var text = StringTable.Cache[1659];
			if (text == null)
			{
				// 30936 plus 15 gives 30951, which GetString1660 passes.
				text = StringTable.DecodeAndCache(1659, 30936, 15);
			}
			return text;
		}

		public static string GetString1660()
		{
			var text = StringTable.Cache[1660];
			if (text == null)
			{
				// 30951 plus 9 gives 30960, which GetString1661 passes.
				text = StringTable.DecodeAndCache(1660, 30951, 9);
			}
			return text;
		}

		public static string GetString1661()
		{
			var text = StringTable.Cache[1661];
			if (text == null)
			{
				// 30960 plus 21 gives 30981, which GetString1662 passes.
				text = StringTable.DecodeAndCache(1661, 30960, 21);
			}
			return text;
		}

		public static string GetString1662()
		{
			var text = StringTable.Cache[1662];
			if (text == null)
			{
				// 30981 plus 8 gives 30989, which GetString1663 passes.
				text = StringTable.DecodeAndCache(1662, 30981, 8);
			}
			return text;
		}

		public static string GetString1663()
		{
			var text = StringTable.Cache[1663];
			if (text == null)
			{
				// 30989 plus 11 gives 31000, which GetString1664 passes.
				text = StringTable.DecodeAndCache(1663, 30989, 11);
			}
			return text;
		}

		public static string GetString1664()
		{
			var text = StringTable.Cache[1664];
			if (text == null)
			{
				// 31000 plus 9 gives 31009, which GetString1665 passes.
				text = StringTable.DecodeAndCache(1664, 31000, 9);
			}
			return text;
		}

		public static string GetString1665()
		{
			var text = StringTable.Cache[1665];
			if (text == null)
			{
				// 31009 plus 5 gives 31014, which GetString1666 passes.
				text = StringTable.DecodeAndCache(1665, 31009, 5);
			}
			return text;
		}

		public static string GetString1666()
		{
			var text = StringTable.Cache[1666];
			if (text == null)
			{
				// 31014 plus 12 gives 31026, which GetString1667 passes.
				text = StringTable.DecodeAndCache(1666, 31014, 12);
			}
			return text;
		}

		public static string GetString1667()
		{
			var text = StringTable.Cache[1667];
			if (text == null)
			{
				// 31026 plus 12 gives 31038, which GetString1668 passes.
				text = StringTable.DecodeAndCache(1667, 31026, 12);
			}
			return text;
		}

		public static string GetString1668()
		{
			var text = StringTable.Cache[1668];
			if (text == null)
			{
				// 31038 plus 13 gives 31051, which GetString1669 passes.
				text = StringTable.DecodeAndCache(1668, 31038, 13);
			}
			return text;
		}

		public static string GetString1669()
		{
			var text = StringTable.Cache[1669];
			if (text == null)
			{
				// 31051 plus 15 gives 31066, which GetString1670 passes.
				text = StringTable.DecodeAndCache(1669, 31051, 15);
			}
			return text;
		}

		public static string GetString1670()
		{
			var text = StringTable.Cache[1670];
			if (text == null)
			{
				// This call starts four in a row that pass 19, so the chain climbs 31066, 31085,
				// 31104, 31123, then 31142 for GetString1674.
				text = StringTable.DecodeAndCache(1670, 31066, 19);
			}
			return text;
		}

		public static string GetString1671()
		{
			var text = StringTable.Cache[1671];
			if (text == null)
			{
				// 31085 plus 19 gives 31104, which GetString1672 passes.
				text = StringTable.DecodeAndCache(1671, 31085, 19);
			}
			return text;
		}

		public static string GetString1672()
		{
			var text = StringTable.Cache[1672];
			if (text == null)
			{
				// 31104 plus 19 gives 31123, which GetString1673 passes.
				text = StringTable.DecodeAndCache(1672, 31104, 19);
			}
			return text;
		}

		public static string GetString1673()
		{
			var text = StringTable.Cache[1673];
			if (text == null)
			{
				// 31123 plus 19 gives 31142, which GetString1674 passes.
				text = StringTable.DecodeAndCache(1673, 31123, 19);
			}
			return text;
		}

		public static string GetString1674()
		{
			var text = StringTable.Cache[1674];
			if (text == null)
			{
				// 31142 plus 7 gives 31149, which GetString1675 passes.
				text = StringTable.DecodeAndCache(1674, 31142, 7);
			}
			return text;
		}

		public static string GetString1675()
		{
			var text = StringTable.Cache[1675];
			if (text == null)
			{
				// 31149 plus 19 gives 31168, which GetString1676 passes.
				text = StringTable.DecodeAndCache(1675, 31149, 19);
			}
			return text;
		}

		public static string GetString1676()
		{
			var text = StringTable.Cache[1676];
			if (text == null)
			{
				// 31168 plus 17 gives 31185, which GetString1677 passes.
				text = StringTable.DecodeAndCache(1676, 31168, 17);
			}
			return text;
		}

		public static string GetString1677()
		{
			var text = StringTable.Cache[1677];
			if (text == null)
			{
				// 31185 plus 8 gives 31193, which GetString1678 passes.
				text = StringTable.DecodeAndCache(1677, 31185, 8);
			}
			return text;
		}

		public static string GetString1678()
		{
			var text = StringTable.Cache[1678];
			if (text == null)
			{
				// 31193 plus 9 gives 31202, which GetString1679 passes.
				text = StringTable.DecodeAndCache(1678, 31193, 9);
			}
			return text;
		}

		public static string GetString1679()
		{
			var text = StringTable.Cache[1679];
			if (text == null)
			{
				// 31202 plus 9 gives 31211, which GetString1680 passes.
				text = StringTable.DecodeAndCache(1679, 31202, 9);
			}
			return text;
		}

		public static string GetString1680()
		{
			var text = StringTable.Cache[1680];
			if (text == null)
			{
				// 31211 plus 20 gives 31231, which GetString1681 passes.
				text = StringTable.DecodeAndCache(1680, 31211, 20);
			}
			return text;
		}

		public static string GetString1681()
		{
			var text = StringTable.Cache[1681];
			if (text == null)
			{
				// 31231 plus 19 gives 31250, which GetString1682 passes.
				text = StringTable.DecodeAndCache(1681, 31231, 19);
			}
			return text;
		}

		public static string GetString1682()
		{
			var text = StringTable.Cache[1682];
			if (text == null)
			{
				// 31250 plus 19 gives 31269, which GetString1683 passes.
				text = StringTable.DecodeAndCache(1682, 31250, 19);
			}
			return text;
		}

		public static string GetString1683()
		{
			var text = StringTable.Cache[1683];
			if (text == null)
			{
				// This call and the next two pass 26, so the chain climbs 31269, 31295, 31321,
				// then 31347 for GetString1686.
				text = StringTable.DecodeAndCache(1683, 31269, 26);
			}
			return text;
		}

		public static string GetString1684()
		{
			var text = StringTable.Cache[1684];
			if (text == null)
			{
				// 31295 plus 26 gives 31321, which GetString1685 passes.
				text = StringTable.DecodeAndCache(1684, 31295, 26);
			}
			return text;
		}

		public static string GetString1685()
		{
			var text = StringTable.Cache[1685];
			if (text == null)
			{
				// 31321 plus 26 gives 31347, which GetString1686 passes.
				text = StringTable.DecodeAndCache(1685, 31321, 26);
			}
			return text;
		}

		public static string GetString1686()
		{
			var text = StringTable.Cache[1686];
			if (text == null)
			{
				// 31347 plus 19 gives 31366, which GetString1687 passes.
				text = StringTable.DecodeAndCache(1686, 31347, 19);
			}
			return text;
		}

		public static string GetString1687()
		{
			var text = StringTable.Cache[1687];
			if (text == null)
			{
				// 31366 plus 19 gives 31385, which GetString1688 passes.
				text = StringTable.DecodeAndCache(1687, 31366, 19);
			}
			return text;
		}

		public static string GetString1688()
		{
			var text = StringTable.Cache[1688];
			if (text == null)
			{
				// 31385 plus 19 gives 31404, which GetString1689 passes.
				text = StringTable.DecodeAndCache(1688, 31385, 19);
			}
			return text;
		}

		public static string GetString1689()
		{
			var text = StringTable.Cache[1689];
			if (text == null)
			{
				// 31404 plus 13 gives 31417, which GetString1690 passes.
				text = StringTable.DecodeAndCache(1689, 31404, 13);
			}
			return text;
		}

		public static string GetString1690()
		{
			var text = StringTable.Cache[1690];
			if (text == null)
			{
				// A third argument of 1 once more: 31417 plus 1 gives 31418, which GetString1691
				// passes.
				text = StringTable.DecodeAndCache(1690, 31417, 1);
			}
			return text;
		}

		public static string GetString1691()
		{
			var text = StringTable.Cache[1691];
			if (text == null)
			{
				// 31418 plus 4 gives 31422, which GetString1692 passes.
				text = StringTable.DecodeAndCache(1691, 31418, 4);
			}
			return text;
		}

		public static string GetString1692()
		{
			var text = StringTable.Cache[1692];
			if (text == null)
			{
				// This call and the next two pass 5, so the chain climbs 31422, 31427, 31432, then
				// 31437 for GetString1695.
				text = StringTable.DecodeAndCache(1692, 31422, 5);
			}
			return text;
		}

		public static string GetString1693()
		{
			var text = StringTable.Cache[1693];
			if (text == null)
			{
				// 31427 plus 5 gives 31432, which GetString1694 passes.
				text = StringTable.DecodeAndCache(1693, 31427, 5);
			}
			return text;
		}

		public static string GetString1694()
		{
			var text = StringTable.Cache[1694];
			if (text == null)
			{
				// 31432 plus 5 gives 31437, which GetString1695 passes.
				text = StringTable.DecodeAndCache(1694, 31432, 5);
			}
			return text;
		}

		public static string GetString1695()
		{
			var text = StringTable.Cache[1695];
			if (text == null)
			{
				// This call and the next two pass 6: 31437, 31443, 31449, then 31455 for
				// GetString1698.
				text = StringTable.DecodeAndCache(1695, 31437, 6);
			}
			return text;
		}

		public static string GetString1696()
		{
			var text = StringTable.Cache[1696];
			if (text == null)
			{
				// 31443 plus 6 gives 31449, which GetString1697 passes.
				text = StringTable.DecodeAndCache(1696, 31443, 6);
			}
			return text;
		}

		public static string GetString1697()
		{
			var text = StringTable.Cache[1697];
			if (text == null)
			{
				// 31449 plus 6 gives 31455, which GetString1698 passes.
				text = StringTable.DecodeAndCache(1697, 31449, 6);
			}
			return text;
		}

		public static string GetString1698()
		{
			var text = StringTable.Cache[1698];
			if (text == null)
			{
				// 31455 plus 12 gives 31467, which GetString1699 passes.
				text = StringTable.DecodeAndCache(1698, 31455, 12);
			}
			return text;
		}

		public static string GetString1699()
		{
			var text = StringTable.Cache[1699];
			if (text == null)
			{
				// 31467 plus 3 gives 31470, which GetString1700 passes.
				text = StringTable.DecodeAndCache(1699, 31467, 3);
			}
			return text;
		}

		public static string GetString1700()
		{
			var text = StringTable.Cache[1700];
			if (text == null)
			{
				// 31470 plus 4 gives 31474, which GetString1701 passes.
				text = StringTable.DecodeAndCache(1700, 31470, 4);
			}
			return text;
		}

		public static string GetString1701()
		{
			var text = StringTable.Cache[1701];
			if (text == null)
			{
				// 31474 plus 23 gives 31497, which GetString1702 passes.
				text = StringTable.DecodeAndCache(1701, 31474, 23);
			}
			return text;
		}

		public static string GetString1702()
		{
			var text = StringTable.Cache[1702];
			if (text == null)
			{
				// 31497 plus 9 gives 31506, which GetString1703 passes.
				text = StringTable.DecodeAndCache(1702, 31497, 9);
			}
			return text;
		}

		public static string GetString1703()
		{
			var text = StringTable.Cache[1703];
			if (text == null)
			{
				// 31506 plus 8 gives 31514, which GetString1704 passes.
				text = StringTable.DecodeAndCache(1703, 31506, 8);
			}
			return text;
		}

		public static string GetString1704()
		{
			var text = StringTable.Cache[1704];
			if (text == null)
			{
				// 31514 plus 6 gives 31520, which GetString1705 passes.
				text = StringTable.DecodeAndCache(1704, 31514, 6);
			}
			return text;
		}

		public static string GetString1705()
		{
			var text = StringTable.Cache[1705];
			if (text == null)
			{
				// 31520 plus 7 gives 31527, which GetString1706 passes.
				text = StringTable.DecodeAndCache(1705, 31520, 7);
			}
			return text;
		}

		public static string GetString1706()
		{
			var text = StringTable.Cache[1706];
			if (text == null)
			{
				// 31527 plus 6 gives 31533, which GetString1707 passes.
				text = StringTable.DecodeAndCache(1706, 31527, 6);
			}
			return text;
		}

		public static string GetString1707()
		{
			var text = StringTable.Cache[1707];
			if (text == null)
			{
				// 31533 plus 10 gives 31543, which GetString1708 passes.
				text = StringTable.DecodeAndCache(1707, 31533, 10);
			}
			return text;
		}

		public static string GetString1708()
		{
			var text = StringTable.Cache[1708];
			if (text == null)
			{
				// 31543 plus 5 gives 31548, which GetString1709 passes.
				text = StringTable.DecodeAndCache(1708, 31543, 5);
			}
			return text;
		}

		public static string GetString1709()
		{
			var text = StringTable.Cache[1709];
			if (text == null)
			{
				// 31548 plus 7 gives 31555, which GetString1710 passes.
				text = StringTable.DecodeAndCache(1709, 31548, 7);
			}
			return text;
		}

		public static string GetString1710()
		{
			var text = StringTable.Cache[1710];
			if (text == null)
			{
				// 31555 plus 7 gives 31562, which GetString1711 passes.
				text = StringTable.DecodeAndCache(1710, 31555, 7);
			}
			return text;
		}

		public static string GetString1711()
		{
			var text = StringTable.Cache[1711];
			if (text == null)
			{
				// 31562 plus 15 gives 31577, which GetString1712 passes.
				text = StringTable.DecodeAndCache(1711, 31562, 15);
			}
			return text;
		}

		public static string GetString1712()
		{
			var text = StringTable.Cache[1712];
			if (text == null)
			{
				// 31577 plus 6 gives 31583, which GetString1713 passes.
				text = StringTable.DecodeAndCache(1712, 31577, 6);
			}
			return text;
		}

		public static string GetString1713()
		{
			var text = StringTable.Cache[1713];
			if (text == null)
			{
				// 31583 plus 17 gives 31600, which GetString1714 passes.
				text = StringTable.DecodeAndCache(1713, 31583, 17);
			}
			return text;
		}

		public static string GetString1714()
		{
			var text = StringTable.Cache[1714];
			if (text == null)
			{
				// 31600 plus 14 gives 31614, which GetString1715 passes.
				text = StringTable.DecodeAndCache(1714, 31600, 14);
			}
			return text;
		}

		public static string GetString1715()
		{
			var text = StringTable.Cache[1715];
			if (text == null)
			{
				// 31614 plus 41 gives 31655, which GetString1716 passes.
				text = StringTable.DecodeAndCache(1715, 31614, 41);
			}
			return text;
		}

		public static string GetString1716()
		{
			var text = StringTable.Cache[1716];
			if (text == null)
			{
				// 31655 plus 5 gives 31660, which GetString1717 passes.
				text = StringTable.DecodeAndCache(1716, 31655, 5);
			}
			return text;
		}

		public static string GetString1717()
		{
			var text = StringTable.Cache[1717];
			if (text == null)
			{
				// 31660 plus 12 gives 31672, which GetString1718 passes.
				text = StringTable.DecodeAndCache(1717, 31660, 12);
			}
			return text;
		}

		public static string GetString1718()
		{
			var text = StringTable.Cache[1718];
			if (text == null)
			{
				// 31672 plus 19 gives 31691, which GetString1719 passes.
				text = StringTable.DecodeAndCache(1718, 31672, 19);
			}
			return text;
		}

		public static string GetString1719()
		{
			var text = StringTable.Cache[1719];
			if (text == null)
			{
				// 31691 plus 3 gives 31694, which GetString1720 passes.
				text = StringTable.DecodeAndCache(1719, 31691, 3);
			}
			return text;
		}

		public static string GetString1720()
		{
			var text = StringTable.Cache[1720];
			if (text == null)
			{
				// 31694 plus 16 gives 31710, which GetString1721 passes.
				text = StringTable.DecodeAndCache(1720, 31694, 16);
			}
			return text;
		}

		public static string GetString1721()
		{
			var text = StringTable.Cache[1721];
			if (text == null)
			{
				// 31710 plus 41 gives 31751, which GetString1722 passes.
				text = StringTable.DecodeAndCache(1721, 31710, 41);
			}
			return text;
		}

		public static string GetString1722()
		{
			var text = StringTable.Cache[1722];
			if (text == null)
			{
				// 31751 plus 9 gives 31760, which GetString1723 passes.
				text = StringTable.DecodeAndCache(1722, 31751, 9);
			}
			return text;
		}

		public static string GetString1723()
		{
			var text = StringTable.Cache[1723];
			if (text == null)
			{
				// 31760 plus 16 gives 31776, which GetString1724 passes.
				text = StringTable.DecodeAndCache(1723, 31760, 16);
			}
			return text;
		}

		public static string GetString1724()
		{
			var text = StringTable.Cache[1724];
			if (text == null)
			{
				// 31776 plus 12 gives 31788, which GetString1725 passes.
				text = StringTable.DecodeAndCache(1724, 31776, 12);
			}
			return text;
		}

		public static string GetString1725()
		{
			var text = StringTable.Cache[1725];
			if (text == null)
			{
				// 31788 plus 19 gives 31807, which GetString1726 passes.
				text = StringTable.DecodeAndCache(1725, 31788, 19);
			}
			return text;
		}

		public static string GetString1726()
		{
			var text = StringTable.Cache[1726];
			if (text == null)
			{
				// 31807 plus 3 gives 31810, which GetString1727 passes.
				text = StringTable.DecodeAndCache(1726, 31807, 3);
			}
			return text;
		}

		public static string GetString1727()
		{
			var text = StringTable.Cache[1727];
			if (text == null)
			{
				// 31810 plus 16 gives 31826, which GetString1728 passes.
				text = StringTable.DecodeAndCache(1727, 31810, 16);
			}
			return text;
		}

		public static string GetString1728()
		{
			var text = StringTable.Cache[1728];
			if (text == null)
			{
				// 31826 plus 19 gives 31845, which GetString1729 passes.
				text = StringTable.DecodeAndCache(1728, 31826, 19);
			}
			return text;
		}

		public static string GetString1729()
		{
			var text = StringTable.Cache[1729];
			if (text == null)
			{
				// 31845 plus 7 gives 31852, which GetString1730 passes.
				text = StringTable.DecodeAndCache(1729, 31845, 7);
			}
			return text;
		}

		public static string GetString1730()
		{
			var text = StringTable.Cache[1730];
			if (text == null)
			{
				// 31852 plus 19 gives 31871, which GetString1731 passes.
				text = StringTable.DecodeAndCache(1730, 31852, 19);
			}
			return text;
		}

		/// <summary>
		/// Returns entry 1731, the last entry in this run, through the same read, null check and
		/// decode steps as every accessor above.
		/// </summary>
		public static string GetString1731()
		{
			var text = StringTable.Cache[1731];
			if (text == null)
			{
				// As the last call in the chain, 31871 plus 19 gives 31890, so the calls in this
				// class cover 26545 up to 31890 with no gaps and no overlaps between neighbouring
				// calls.
				text = StringTable.DecodeAndCache(1731, 31871, 19);
			}
			return text;
		}
	}
}
