/*
 * Supplies the fixed content of one house of puzzle rooms through the HouseInterface methods: a
 * private list of room definitions plus constant name, theme, rank, picture, unlock and chaining
 * values. Global.init creates one instance and adds it fourth to GameManager.house_data, so it is
 * house number 4 and sits at index 3 there. Rooms are read by 1-based number through getRoom,
 * bounded by getRoomCount, and getNextHouse points on to house 5. No method here changes db or any
 * other state after construction, so the methods can be called in any order and any number of
 * times.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Room definitions and metadata for house 4 (medium pack, first house). A room's number
/// is its 1-based position in db.
/// </summary>
public class House4DB : HouseInterface
{

    /// <summary>
    /// Each room's data array has height rows of width codes. Rooms here are, as width x height:
    /// 4x4 to 5x6. Each room's theme matches getTheme().
    /// </summary>
    private List<Def.RoomData> db = new List<Def.RoomData> {
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 85, 170 },
            { 51, 85, 170, 153 },
            { 204, 102, 51, 153 },
            { 85, 102, 102, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 51, 204, 170 },
            { 153, 204, 51, 153 },
            { 85, 59, 204, 51 },
            { 204, 111, 63, 206 },
            { 85, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 153, 204, 102, 102, 170 },
            { 85, 51, 204, 102, 51 },
            { 204, 170, 85, 170, 204 },
            { 153, 85, 102, 51, 153 },
            { 85, 102, 102, 102, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 110, 170 },
            { 153, 205, 110, 111, 51 },
            { 59, 85, 171, 205, 170 },
            { 205, 174, 87, 59, 153 },
            { 153, 85, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 51, 204, 170 },
            { 93, 170, 204, 51, 153 },
            { 205, 59, 85, 170, 153 },
            { 85, 171, 204, 59, 85 },
            { 204, 63, 87, 111, 170 },
            { 85, 103, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 170 },
            { 95, 103, 170, 153 },
            { 111, 110, 63, 155 },
            { 205, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 95, 170 },
            { 159, 87, 175, 155 },
            { 153, 204, 51, 153 },
            { 157, 87, 110, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 95, 175 },
            { 157, 155, 205, 51 },
            { 157, 95, 59, 204 },
            { 85, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 206, 51, 93, 170 },
            { 157, 206, 111, 59 },
            { 153, 93, 103, 171 },
            { 85, 103, 102, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 110, 102, 110, 174 },
            { 205, 102, 175, 155 },
            { 155, 204, 63, 155 },
            { 153, 85, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 110, 174 },
            { 157, 207, 171, 85 },
            { 157, 155, 93, 170 },
            { 85, 55, 207, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 110, 110 },
            { 93, 103, 103, 171 },
            { 207, 102, 174, 155 },
            { 87, 174, 87, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 170 },
            { 93, 110, 175, 155 },
            { 171, 205, 51, 153 },
            { 85, 55, 206, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 85, 110, 111, 171 },
            { 174, 207, 175, 155 },
            { 157, 155, 153, 153 },
            { 85, 55, 87, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 205, 110, 102, 170 },
            { 157, 207, 110, 51 },
            { 157, 159, 207, 170 },
            { 157, 95, 51, 85 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 205, 174, 206, 170 },
            { 157, 87, 59, 93 },
            { 153, 204, 175, 207 },
            { 85, 55, 87, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 175, 206, 170 },
            { 157, 155, 153, 153 },
            { 157, 87, 63, 155 },
            { 85, 170, 205, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 205, 170, 204, 170 },
            { 157, 87, 63, 95 },
            { 157, 206, 175, 207 },
            { 85, 63, 87, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 51, 204, 170 },
            { 93, 102, 63, 155 },
            { 205, 110, 171, 153 },
            { 87, 175, 87, 59 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 110 },
            { 85, 174, 207, 103 },
            { 204, 63, 95, 170 },
            { 85, 111, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=4, coin=10, theme="classic", data = new int[,] {
            { 205, 174, 206, 170 },
            { 157, 95, 59, 153 },
            { 95, 171, 205, 51 },
            { 205, 51, 85, 170 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 110, 170 },
            { 93, 103, 175, 155 },
            { 111, 174, 155, 153 },
            { 175, 95, 51, 157 },
            { 85, 103, 102, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 111, 170, 153 },
            { 153, 205, 63, 155 },
            { 157, 95, 103, 63 },
            { 93, 111, 110, 171 },
            { 103, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 206, 170 },
            { 157, 155, 157, 155 },
            { 55, 159, 159, 155 },
            { 170, 85, 63, 159 },
            { 85, 102, 103, 59 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 110, 170 },
            { 63, 207, 175, 155 },
            { 175, 155, 157, 155 },
            { 153, 157, 159, 155 },
            { 85, 59, 85, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 110, 170 },
            { 157, 207, 175, 155 },
            { 153, 153, 157, 155 },
            { 157, 159, 159, 95 },
            { 85, 51, 85, 103 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 205, 170, 153, 204 },
            { 157, 95, 63, 155 },
            { 153, 205, 175, 155 },
            { 157, 155, 157, 155 },
            { 85, 55, 87, 59 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 95, 170 },
            { 159, 155, 205, 59 },
            { 157, 95, 59, 205 },
            { 157, 207, 175, 155 },
            { 85, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 206, 110, 110, 110 },
            { 85, 103, 111, 171 },
            { 102, 174, 207, 51 },
            { 204, 63, 95, 170 },
            { 85, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 205, 174 },
            { 153, 157, 159, 155 },
            { 51, 93, 55, 155 },
            { 204, 111, 174, 155 },
            { 85, 175, 87, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 102, 170, 205, 170 },
            { 204, 63, 159, 155 },
            { 157, 207, 63, 95 },
            { 153, 85, 111, 175 },
            { 85, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 206, 102, 110, 170 },
            { 153, 204, 111, 51 },
            { 55, 95, 111, 170 },
            { 174, 207, 175, 155 },
            { 93, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 206, 170 },
            { 153, 157, 155, 153 },
            { 63, 87, 63, 159 },
            { 171, 204, 175, 155 },
            { 85, 55, 87, 55 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 95, 171 },
            { 157, 95, 111, 51 },
            { 85, 111, 171, 204 },
            { 204, 111, 63, 155 },
            { 85, 103, 103, 59 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 102, 174, 206, 171 },
            { 204, 63, 155, 153 },
            { 157, 207, 63, 155 },
            { 153, 153, 205, 51 },
            { 87, 55, 87, 102 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 59 },
            { 85, 170, 205, 103 },
            { 204, 55, 95, 170 },
            { 157, 206, 175, 155 },
            { 85, 55, 87, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 170 },
            { 157, 206, 175, 155 },
            { 85, 63, 159, 155 },
            { 204, 111, 63, 155 },
            { 87, 171, 205, 51 }}},
        new Def.RoomData(){ star=1, width=4, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 110 },
            { 153, 204, 111, 111 },
            { 159, 95, 103, 175 },
            { 157, 207, 170, 153 },
            { 85, 55, 87, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 174, 207, 102, 110, 170 },
            { 93, 55, 206, 175, 155 },
            { 205, 110, 55, 155, 153 },
            { 157, 207, 170, 93, 59 },
            { 85, 51, 85, 103, 171 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 207, 102, 59 },
            { 153, 85, 59, 204, 171 },
            { 157, 206, 175, 159, 155 },
            { 159, 159, 159, 159, 155 },
            { 85, 51, 85, 51, 153 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 206, 171, 153 },
            { 157, 159, 159, 95, 51 },
            { 153, 85, 63, 207, 110 },
            { 157, 206, 175, 95, 171 },
            { 87, 51, 85, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 174, 206, 102, 110, 170 },
            { 157, 159, 206, 111, 59 },
            { 93, 51, 157, 207, 171 },
            { 207, 110, 63, 155, 153 },
            { 85, 103, 103, 63, 87 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 87, 110, 174 },
            { 157, 155, 204, 111, 55 },
            { 157, 159, 87, 175, 206 },
            { 157, 87, 110, 63, 155 },
            { 85, 102, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 157, 207, 174, 206, 170 },
            { 85, 63, 87, 63, 155 },
            { 110, 175, 206, 175, 155 },
            { 205, 59, 157, 159, 155 },
            { 85, 103, 51, 85, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 95, 110, 170 },
            { 157, 155, 205, 175, 155 },
            { 157, 87, 59, 85, 59 },
            { 157, 206, 175, 206, 171 },
            { 85, 55, 87, 55, 155 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 170, 204, 110, 171 },
            { 157, 159, 159, 207, 51 },
            { 157, 87, 63, 87, 110 },
            { 85, 110, 111, 110, 171 },
            { 102, 103, 103, 111, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 206, 110, 102, 110, 170 },
            { 93, 175, 206, 111, 59 },
            { 205, 59, 157, 207, 111 },
            { 159, 207, 59, 85, 171 },
            { 51, 85, 103, 102, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 153, 204, 102, 110, 170 },
            { 157, 95, 102, 175, 155 },
            { 157, 207, 110, 63, 87 },
            { 153, 93, 103, 111, 170 },
            { 85, 103, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 206, 110, 110, 170, 153 },
            { 87, 111, 171, 157, 155 },
            { 204, 175, 159, 159, 155 },
            { 157, 95, 51, 157, 155 },
            { 85, 103, 174, 87, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 153, 204, 102, 110, 170 },
            { 157, 159, 206, 175, 155 },
            { 155, 85, 63, 159, 95 },
            { 157, 206, 175, 95, 171 },
            { 85, 63, 87, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 110, 110, 110 },
            { 95, 103, 175, 207, 171 },
            { 205, 170, 157, 155, 93 },
            { 157, 95, 51, 93, 171 },
            { 93, 103, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 170, 153 },
            { 157, 207, 174, 87, 59 },
            { 157, 159, 95, 110, 171 },
            { 93, 51, 205, 175, 155 },
            { 205, 102, 59, 93, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 63, 206, 170 },
            { 85, 175, 207, 51, 153 },
            { 204, 63, 155, 204, 59 },
            { 159, 207, 59, 93, 171 },
            { 85, 55, 207, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 95, 102, 170 },
            { 157, 95, 171, 204, 59 },
            { 157, 207, 59, 157, 207 },
            { 153, 93, 111, 63, 155 },
            { 85, 103, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=5, coin=10, theme="classic", data = new int[,] {
            { 93, 110, 170, 204, 170 },
            { 205, 111, 55, 155, 157 },
            { 153, 205, 110, 55, 159 },
            { 157, 159, 207, 170, 153 },
            { 85, 55, 159, 87, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 110, 170 },
            { 93, 170, 205, 111, 51 },
            { 171, 157, 95, 103, 174 },
            { 157, 95, 111, 170, 153 },
            { 93, 111, 111, 55, 155 },
            { 205, 103, 103, 102, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 93, 102, 110, 102, 170 },
            { 171, 204, 111, 174, 155 },
            { 157, 159, 207, 59, 153 },
            { 157, 155, 85, 175, 155 },
            { 157, 155, 204, 63, 155 },
            { 85, 55, 95, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 110, 102, 170 },
            { 153, 204, 111, 174, 155 },
            { 157, 87, 175, 155, 93 },
            { 157, 206, 55, 159, 207 },
            { 157, 155, 204, 63, 155 },
            { 85, 55, 87, 111, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 174, 206, 170 },
            { 153, 204, 63, 155, 153 },
            { 159, 95, 171, 157, 155 },
            { 55, 207, 63, 155, 153 },
            { 170, 93, 103, 63, 155 },
            { 85, 103, 102, 111, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 110, 175, 206, 110, 170 },
            { 205, 51, 85, 175, 155 },
            { 93, 110, 110, 55, 155 },
            { 205, 111, 103, 102, 59 },
            { 157, 207, 110, 102, 171 },
            { 85, 63, 207, 102, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 174, 206, 170 },
            { 93, 175, 95, 51, 85 },
            { 205, 59, 205, 110, 170 },
            { 93, 111, 51, 205, 59 },
            { 207, 111, 102, 63, 207 },
            { 85, 103, 102, 103, 59 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 59, 93, 110, 170 },
            { 85, 103, 171, 205, 59 },
            { 204, 110, 63, 95, 171 },
            { 157, 207, 111, 103, 59 },
            { 153, 85, 103, 110, 171 },
            { 85, 102, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 170, 204, 170 },
            { 93, 174, 95, 59, 153 },
            { 175, 95, 171, 205, 59 },
            { 85, 111, 55, 159, 207 },
            { 204, 111, 110, 63, 155 },
            { 85, 103, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 111, 174, 206, 170 },
            { 93, 171, 153, 157, 155 },
            { 205, 63, 95, 51, 153 },
            { 85, 111, 103, 174, 155 },
            { 110, 111, 110, 55, 159 },
            { 205, 103, 103, 102, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 174, 206, 170 },
            { 95, 175, 155, 153, 153 },
            { 205, 59, 157, 159, 155 },
            { 93, 171, 157, 159, 95 },
            { 207, 51, 93, 55, 207 },
            { 85, 102, 103, 102, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 51, 157, 206, 170 },
            { 153, 204, 59, 157, 155 },
            { 157, 95, 103, 63, 155 },
            { 157, 207, 110, 171, 153 },
            { 159, 159, 207, 63, 155 },
            { 85, 51, 85, 103, 59 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 85, 110, 174, 206, 170 },
            { 204, 175, 155, 157, 155 },
            { 153, 153, 93, 63, 155 },
            { 157, 159, 207, 103, 63 },
            { 157, 95, 51, 204, 171 },
            { 85, 103, 102, 55, 155 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 111, 170 },
            { 93, 175, 206, 111, 59 },
            { 205, 59, 85, 175, 207 },
            { 85, 171, 204, 59, 153 },
            { 204, 63, 95, 171, 153 },
            { 85, 103, 175, 87, 55 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 206, 102, 110, 102, 170 },
            { 93, 174, 207, 102, 59 },
            { 205, 59, 157, 206, 171 },
            { 85, 175, 95, 55, 155 },
            { 204, 63, 207, 174, 155 },
            { 85, 175, 155, 85, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 111, 170 },
            { 157, 207, 102, 171, 153 },
            { 157, 87, 174, 159, 155 },
            { 93, 110, 51, 157, 155 },
            { 175, 207, 110, 55, 155 },
            { 85, 55, 207, 102, 55 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 174, 206, 102, 170 },
            { 51, 157, 95, 170, 153 },
            { 204, 63, 207, 63, 155 },
            { 93, 175, 159, 207, 59 },
            { 175, 95, 51, 93, 171 },
            { 93, 103, 102, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 110, 102, 102, 59 },
            { 93, 111, 170, 204, 171 },
            { 205, 111, 55, 159, 155 },
            { 153, 205, 110, 55, 95 },
            { 157, 95, 111, 110, 171 },
            { 85, 103, 103, 103, 51 }}},
        new Def.RoomData(){ star=1, width=5, height=6, coin=10, theme="classic", data = new int[,] {
            { 204, 102, 102, 175, 155 },
            { 93, 170, 204, 59, 153 },
            { 205, 63, 159, 207, 59 },
            { 93, 175, 95, 51, 205 },
            { 207, 63, 207, 174, 155 },
            { 85, 103, 55, 87, 51 }}}
    };

    /// <summary>
    /// The body is empty because db is filled by its field initializer, which C# runs before the
    /// constructor body, so each new instance builds its own list of room entries.
    /// </summary>
    public House4DB()
    {

    }

    /// <summary>
    /// Display name of the house, returned as a literal; nothing here looks it up per language or
    /// reads it from db.
    /// </summary>
    public string getName()
    {
        // Changing this string changes only what this method returns; no other member of the class
        // reads it.
        return "Beginner1";
    }
    /// <summary>
    /// A second, shorter label kept apart from getName, so the two can differ.
    /// </summary>
    public string getShortName()
    {
        // Like getName, a literal that nothing else in this class depends on.
        return "medium-1";
    }
    /// <summary>
    /// Returned as a literal rather than read from any room, so it stays the same even if db were
    /// emptied or a room's theme field were changed.
    /// </summary>
    public string getTheme()
    {
        return "classic";
    }
    /// <summary>
    /// Rank label for the whole house, a fixed string independent of each room's star value.
    /// </summary>
    public string getHouseRank()
    {
        return "beginner";
    }

    /// <summary>
    /// Loads by a path relative to a Resources folder, without a file extension, and does so on
    /// every call, since no result is kept in a field.
    /// </summary>
    public Sprite getPic()
    {
        // Resources.Load returns null when no sprite is at this path.
        return Resources.Load<Sprite>("_ui/house/house4");
    }

    /// <summary>
    /// House numbers run from 1 to Const.HOUSE_MAX, so the 0 returned here names no house.
    /// </summary>
    public int getRequireHouse()
    {
        return 0;
    }
    /// <summary>
    /// Zero stars, a fixed value not tied to the stars earned in any other house.
    /// </summary>
    public int getRequireStar()
    {
        return 0;
    }

    /// <summary>
    /// House 5 is the entry Global.init adds right after this one, at index 4 of house_data, which
    /// matches the house-n-at-index-n-minus-1 rule there.
    /// </summary>
    public int getNextHouse()
    {
        // Hard-coded number of the house that follows this one; it is not derived from db.
        return 5;
    }
    /// <summary>
    /// Valid room numbers for getRoom run from 1 to this value.
    /// </summary>
    public int getRoomCount()
    {
        // The count follows db itself, so adding or removing a room entry changes it with no other
        // edit, unlike getStarCount.
        return db.Count;
    }
    /// <summary>
    /// Zero gold, a fixed value like getRequireHouse and getRequireStar.
    /// </summary>
    public int getUnlockCoin()
    {
        return 0;
    }
    /// <summary>
    /// Counts stars over the whole house as a fixed literal rather than a sum over each room's star
    /// field, so db and this method have to be edited together.
    /// </summary>
    public int getStarCount()
    {
        // Must match db: 73 rooms x 1 star(s) = 73.
        return 73;
    }

    /// <summary>
    /// The List indexer throws ArgumentOutOfRangeException for any room_no outside 1 to
    /// getRoomCount(); room_no 0, for example, reads db[-1] and throws. Room 3 reads db[2], the 5x5
    /// entry with coin 10.
    /// </summary>
    public Def.RoomData getRoom(int room_no)
    {
        // room_no is 1-based: room 1 reads db[0].
        return db[room_no - 1];
    }
}
