/*
 * Shows the library's helpers by printing a SHA-256 hash, a Rijndael round trip, a parse of padded
 * text, a generated and a normalized file name, and a filter built from two combined predicates.
 */
using System.Linq.Expressions;
using Melnoren;

Console.WriteLine($"sha256(abc): {"abc".Sha256Hashing()}");
var cipher = "hello".RijndaelEncrypt();
Console.WriteLine($"rijndael: {cipher} -> {cipher.RijndaelDecrypt()}");
Console.WriteLine($"int32(\" 42 \"): {ConvertUtils.GetInt32(" 42 ")}");
Console.WriteLine($"random file: {IOUtils.RandomFile("jpg")}");
Console.WriteLine($"normalized: {IOUtils.FileNormalize("My Photo (1)!.JPG")}");
Expression<Func<int, bool>> even = n => n % 2 == 0;
Expression<Func<int, bool>> big = n => n > 7;
// OrElse joins the two expressions into one predicate that is compiled once, so 1..10 keeps
// 2,4,6,8,9,10.
Console.WriteLine($"even or > 7 in 1..10: {string.Join(",", Enumerable.Range(1, 10).Where(even.OrElse(big).Compile()))}");
