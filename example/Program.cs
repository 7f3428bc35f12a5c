// The scene: a rocket hits a rock; a tree stands out of reach.
using UnityEngine;

var rocket = new GameObject("Rocket") { transform = { position = new(1, 0, 0) } };
var rock = new GameObject("Rock") { tag = "FractureObject", transform = { position = new(2, 0, 0) } };
Physics.colliders.AddRange([rocket, rock, new GameObject("Tree") { transform = { position = new(9, 0, 0) } }]);
rocket.components.Add(new Rigidbody { gameObject = rocket });
new MGE_rocketExplosionOnContact { gameObject = rocket, createThis = new GameObject("Explosion") }
    .OnCollisionEnter(new Collision { gameObject = rock });
