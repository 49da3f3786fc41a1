// Plays one round as a person would, at 60 frames a second, and prints what the screen shows.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Plays one round through the scene built by Scene.Load, advancing time only with Scene.Run and
// printing state after each step. Contacts come from explicit Scene.Land, Engine.Contact and
// Engine.EndContact calls. The same game and body are read from the menu through game over,
// restart and the run after it.
GameManager game = Scene.Load();
Scene.Run(0.1f);
Console.WriteLine($"Main menu: {Up<MainMenuContronler>()}, best score {game.BestScore}");

UnityEngine.Object.FindObjectOfType<MainMenuContronler>().StartGame();
float clicked = Time.time;
Console.WriteLine($"Start clicked: main menu {Up<MainMenuContronler>()}, score {Text(game.ScorePrefab._textScore)}");
// Object's implicit bool is false while playerClone is null or destroyed, so this steps one frame
// at a time until the game has spawned the player.
while (!game.playerClone)
    Scene.Run(1 / 60f);
Console.WriteLine($"After the countdown ({Time.time - clicked:F2} s): the player at {game.playerClone.transform.position}");

GameObject road = Scene.Land(game);
Scene.Run(0.5f);
Rigidbody2D body = game.playerClone.GetComponent<Rigidbody2D>();
Console.WriteLine($"On the road, running at {body.velocity}");
Engine.Press(KeyCode.Space);
Scene.Run(0.5f);
Console.WriteLine($"Space held 0.5 s: jump charged to {game.playerClone.jumpForce}");
Engine.Release(KeyCode.Space);
Scene.Run(1 / 60f);
// Ends the road contact by hand so the player is airborne after the release frame.
Engine.EndContact(game.playerClone.gameObject, road);
Console.WriteLine($"Space released: the player jumps at {body.velocity}");
// Steps frames while the player still rises or is above y 0, so it stops on the first frame
// falling at or below 0; the nearest road is then touched again.
while (body.velocity.y > 0 || body.position.y > 0)
    Scene.Run(1 / 60f);
road = Scene.Land(game);
Console.WriteLine($"Landed at x {body.position.x:F2}");

for (int i = 0; i < 6; i++)
{
    Scene.Run(2);
    Console.WriteLine($"Score {Text(game.ScorePrefab._textScore)}, x {body.position.x:F2}, " +
        $"{GameObject.FindGameObjectsWithTag("enemies").Length} enemies and {GameObject.FindGameObjectsWithTag("propEnv").Length} props about, " +
        $"roads at {string.Join(", ", GameObject.FindGameObjectsWithTag("road").Select(r => r.transform.position.x.ToString("F1")))}");
}

// Takes the enemy with the smallest x ahead of the player; First throws if none is ahead.
GameObject enemy = GameObject.FindGameObjectsWithTag("enemies").Where(e => e.transform.position.x > body.position.x)
    .OrderBy(e => e.transform.position.x).First();
Console.WriteLine($"The player touches {enemy.name} at x {enemy.transform.position.x:F2}");
Engine.Contact(game.playerClone.gameObject, enemy);
Scene.Run(2);
Console.WriteLine($"Game over menu: {Up<GameOverMenuController>()}, score {Text(game.GameOverMenuPref._textGameoverScore)}, " +
    $"best score {Text(game.GameOverMenuPref._textBestScore)}");

UnityEngine.Object.FindObjectOfType<GameOverMenuController>().reStart();
Console.WriteLine($"Restart clicked: score {Text(game.ScorePrefab._textScore)}, best score {game.BestScore}");
Scene.Run(0.1f);
while (!game.playerClone.gameObject.activeSelf)
    Scene.Run(1 / 60f);
Scene.Land(game);
for (int i = 0; i < 4; i++)
{
    Scene.Run(3);
    Console.WriteLine($"Score {Text(game.ScorePrefab._textScore)}, x {body.position.x:F2}, game over menu: {Up<GameOverMenuController>()}");
}

// True while any live scene object carries a T, so a closed menu reads false.
static bool Up<T>() where T : Component => UnityEngine.Object.FindObjectOfType<T>() != null;

static string Text(TextControll label) => label.GetComponent<Text>().text;
